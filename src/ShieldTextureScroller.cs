/*
 * Scrolls two shield texture layers on this object's material each frame, with the second moving
 * twice as fast.
 */
using System;
using UnityEngine;


[Serializable]
public class ShieldTextureScroller : MonoBehaviour
{
    public float scrollX = 5f;
    
    public float scrollY = 5f;
    
    public void Update()
    {
        // Offsets grow with elapsed time: at 2 s with scrollX 5, x is 10.
        float x = Time.time * scrollX;
        float y = Time.time * scrollY;
        this.renderer.material.SetTextureOffset("_ShieldTexture", new Vector2(x, y));
        this.renderer.material.SetTextureOffset("_ShieldTex2", new Vector2(x, y) * 2);
    }
}
