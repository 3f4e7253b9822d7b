/*
 * Adds no behaviour of its own, since its Start and Update bodies are empty.
 */
using System;
using UnityEngine;


[Serializable]
public class DOne_Distroybycontact2 : MonoBehaviour
{
    public void Start()
    {
    }
    
    public void Update()
    {
    }
}
