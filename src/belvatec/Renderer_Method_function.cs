/*
 * Scrolls a renderer's texture horizontally by setting its offset from total elapsed time, so
 * calling it every frame moves it at 0.5 UV units per second; at 4 seconds the offset x is 2.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace belvatec
{
    public class Renderer_Method_function
    {
        //////////////////////////  Using Method of background image Function  //////////////////////////      

        public static void Object_3D_Repeating_Background_function(string Object)
        {
            float scrollSpeed = 0.5f;
            Renderer rend = GameObject.Find(Object).GetComponent<Renderer>();
            Vector2 offset = new Vector2(Time.time * scrollSpeed, 0);
            rend.material.mainTextureOffset = offset;
        }        
    }
}
