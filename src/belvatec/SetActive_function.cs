/*
 * Static helpers for GameObject activity: one flips a bool, and the others activate an object,
 * switch a pair so exactly one is active, or deactivate a whole list and then re-enable one or two
 * members by 1-based position.
 */
using System.Collections.Generic;
using UnityEngine;
namespace belvatec
{
    //設置啟動和記錄他啟動後的反向結果值
    public class SetActive_function
    {
        /// <summary>
        /// Returns the negation of the input; the caller must store it, because the bool is passed
        /// by value.
        /// </summary>
        public static bool Set_True_or_False_Function(bool True_or_False)
        {
            if (True_or_False == true)
            {
                True_or_False = false;
            }
            else
            {
                True_or_False = true;
            }
            return True_or_False;
        }
        public static void SetActive_Function_0(GameObject Set_Object, bool active_setting)
        {
            if (active_setting == true)
            {
                Set_Object.SetActive(true);
            }
            else
            {
                Set_Object.SetActive(false);
            }
        }
        /// <summary>
        /// The two objects always end in opposite states; passing the same object twice leaves it
        /// in the second object's state.
        /// </summary>
        public static void SetActive_Function_1(GameObject Set_Object_1, GameObject Set_Object_2, bool active_setting)
        {
            if (active_setting == true)
            {
                Set_Object_1.SetActive(true);
                Set_Object_2.SetActive(false);
            }
            else
            {
                Set_Object_1.SetActive(false);
                Set_Object_2.SetActive(true);
            }
        }
        /// <summary>
        /// Looks the objects up by name, inactive ones too, so a pair can be switched back; a missing
        /// one throws on SetActive.
        /// </summary>
        public static void SetActive_Function_2(string Set_Object_1_String, string Set_Object_2_String, bool active_setting)
        {
            GameObject[] Scene_Object = Resources.FindObjectsOfTypeAll<GameObject>();
            // Array.Find returns the first name match, so with duplicate names the object that
            // gets switched follows the array's order; FindObjectsOfTypeAll also returns loaded
            // assets such as prefabs.
            GameObject Set_Object_1 = System.Array.Find(Scene_Object, o => o.name == Set_Object_1_String);
            GameObject Set_Object_2 = System.Array.Find(Scene_Object, o => o.name == Set_Object_2_String);
            if (active_setting == true)
            {
                Set_Object_1.SetActive(true);
                Set_Object_2.SetActive(false);
            }
            else
            {
                Set_Object_1.SetActive(false);
                Set_Object_2.SetActive(true);
            }
        }
        public static void SetActive_List_Function_0(List<GameObject> Set_Object)
        {
            for (int i = 0; i < Set_Object.Count; i++)
            {
                Set_Object[i].gameObject.SetActive(false);
            }
        }
        public static void SetActive_List_Function_1(List<GameObject> Set_Object, int Setactive_number_1)
        {
            for (int i = 0; i < Set_Object.Count; i++)
            {
                Set_Object[i].gameObject.SetActive(false);
            }
            // Positions are 1-based: 1 activates Set_Object[0]; 0 or a number above Count throws
            // after the whole list is already switched off.
            Set_Object[Setactive_number_1 - 1].gameObject.SetActive(true);
        }
        public static void SetActive_List_Function_2(List<GameObject> Set_Object, int Setactive_number_1, int Setactive_number_2)
        {
            for (int i = 0; i < Set_Object.Count; i++)
            {
                Set_Object[i].gameObject.SetActive(false);
            }
            Set_Object[Setactive_number_1 - 1].gameObject.SetActive(true);
            // Equal numbers leave just one object active.
            Set_Object[Setactive_number_2 - 1].gameObject.SetActive(true);
        }
    }
}
