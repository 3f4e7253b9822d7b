/*
 * Adds no behaviour of its own, since its Start and Update bodies are empty.
 */
using System;
using UnityEngine;


[Serializable]
public class health : MonoBehaviour
{
    public void Start()
    {
    }
    
    public void Update()
    {
    }
}
