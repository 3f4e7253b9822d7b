/*
 * Shows a fixed-position quit confirmation box once this object gets a mouse release; Yes quits
 * the application, and No hides the box until the next release.
 */
using System;
using UnityEngine;


[Serializable]
public class Done_dialog : MonoBehaviour
{
    public bool GuiOn;
    
    public GUISkin mySkin;
    
    public void OnMouseEnter()
    {
    }
    
    public void OnMouseExit()
    {
    }
    
    public void OnGUI()
    {
        GUI.skin = mySkin;
        if (GuiOn)
        {
            GUI.Box(new Rect(150, 200, 280, 160), "Are you sure?");
            if (GUI.Button(new Rect(170, 270, 120, 40), "Yes"))
            {
                Application.Quit();
            }
            if (GUI.Button(new Rect(310, 270, 120, 40), "No"))
            {
                GuiOn = false;
            }
        }
    }
    
    public void OnMouseUp()
    {
        // OnGUI draws the box from its next call onward while this stays true.
        GuiOn = true;
    }
}
