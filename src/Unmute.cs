/*
 * Keeps a mute toggle in PlayerPrefs under "muted" (1 means muted, 0 means not) and pauses the
 * AudioListener to match. Start loads the saved value. Every OnGUI call reapplies and saves the
 * state, then draws a button whose texture shows it. OnApplicationQuit saves once more.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;


[Serializable]
public class Unmute : MonoBehaviour
{
    public Texture2D t1;
    
    public Texture2D t2;
    
    public bool muted = true;
    
    public object res;
    
    public AudioClip touchsound;
    
    private Texture2D ctext;
    
    public void Start()
    {
        res = PlayerPrefs.GetInt("muted");
        // Any stored value other than 1 starts unmuted, including the 0 that GetInt returns when
        // the key is absent.
        if (RuntimeServices.EqualityOperator(res, 1))
        {
            muted = true;
            AudioListener.pause = true;
        }
        else
        {
            muted = false;
            AudioListener.pause = false;
        }
    }
    
    public void OnApplicationQuit()
    {
        res = 0;
        if (muted)
        {
            res = 1;
        }
        PlayerPrefs.SetInt("muted", RuntimeServices.UnboxInt32(res));
        PlayerPrefs.Save();
    }
    
    public void OnGUI()
    {
        if (muted)
        {
            ctext = t1;
            res = 1;
            PlayerPrefs.SetInt("muted", RuntimeServices.UnboxInt32(res));
            AudioListener.pause = true;
            PlayerPrefs.Save();
        }
        else
        {
            ctext = t2;
            res = 0;
            PlayerPrefs.SetInt("muted", RuntimeServices.UnboxInt32(res));
            PlayerPrefs.Save();
            AudioListener.pause = false;
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 130, Screen.height / 2 - 108, 230, 73), ctext))
        {
            AudioSource.PlayClipAtPoint(touchsound, this.transform.position);
            // The new state is only applied and saved on the next OnGUI call.
            muted = !muted;
        }
    }
}
