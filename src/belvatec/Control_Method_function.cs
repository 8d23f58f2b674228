/*
 * Groups input hooks and a list-ordering helper as static methods; the mouse and keyboard checks
 * and the OnMouse methods have empty bodies. Sort_Control_Function picks an operation by
 * method_Selection and always returns the shared static Index. Only mode 0 changes Index, so every
 * caller sees and advances the same counter.
 */
using System.Collections.Generic;
using UnityEngine;
//Mouse操控
namespace belvatec
{
    public class Control_Method_Function : MonoBehaviour
    {
        static RectTransform inter_transition_Vector2;
        static int Index;
        //Mouse操控
        public static void Mouse_Setting_Function()
        {
           if (Input.GetKeyDown(KeyCode.Mouse0))
           {
			}
        }
        //Keyboard操控
        public static void KayBoand_Setting_Function()
        {
            if (Input.GetKeyDown(KeyCode.KeypadEnter))
            {
			}
            if (Input.GetKeyDown(KeyCode.Space))
            {
            }
        }

        public static void OnMouseUp()
        {
        }
        public static void OnMouseDown()
        {
        }
        public static void OnMouseDrag()
        {
        }
        public static void OnMouseEnter()
        {
        }
        public static void OnMouseExit()
        {
        }
        public static void OnMouseOver()
        {
        }
        public static void OnMouseUpAsButton()
        {
        }

        //拉霸效果切換
        public static int Sort_Control_Function(List<RectTransform> List_Image, int Last_number, int method_Selection)
        {
            // Mode 0 counts up and wraps past Last_number, e.g. with 3 the returned values run 1,
            // 2, 3, 0, 1.
            if (method_Selection == 0)
            {
                Index = Index + 1;
                if (Index > Last_number)
                {
                    Index = 0;
                }
            }
            else if (method_Selection == 1)
            {
                List_Image.Reverse();
            }
            else if (method_Selection == 2)
            {
                // One forward pass of adjacent swaps moves the first item to the end: [a,b,c]
                // becomes [b,c,a].
                for (int i = 1; i < List_Image.Count; i++)
                {
                    inter_transition_Vector2 = List_Image[i];
                    List_Image[i] = List_Image[i - 1];
                    List_Image[i - 1] = inter_transition_Vector2;
                }
            }
            else if (method_Selection == 3)
            {
                // A backward pass moves the last item to the front: [a,b,c] becomes [c,a,b];
                // values other than 0 to 3 leave both the list and Index unchanged.
                for (int i = List_Image.Count - 1; i > 0; i--)
                {
                    inter_transition_Vector2 = List_Image[i];
                    List_Image[i] = List_Image[i - 1];
                    List_Image[i - 1] = inter_transition_Vector2;
                }
            }
            return Index;
        }

    }
}
