/*
 * Puts a named UI object at a local position through its RectTransform; GameObject.Find must find
 * the object, and z becomes 0.
 */
using UnityEngine;
using UnityEngine.UI;

namespace belvatec
{
    public class Object_2D_Control_function
    {
        //////////////////////////  Changing 2D Object position Method  //////////////////////////

        public static void Creating_position_Object_function_2(string Name_Object, Vector2 New_Object_Position)
        {
            //Local position
            RectTransform obj_001 = GameObject.Find(Name_Object).GetComponent<RectTransform>();
            obj_001.localPosition = New_Object_Position;
        }
    }
}
