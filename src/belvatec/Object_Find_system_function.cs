/*
 * Static lookups by name over the active scene: fetch an object or one of its children, rename
 * either, or fill a caller-owned list with objects whose names follow a numbered pattern.
 * GameObject.Find searches every active object, while Transform.Find only looks under one parent,
 * so the child variants need the parent to be active and findable first. The list fillers append
 * and never clear. They add null for any numbered name that is missing, which keeps list positions
 * aligned with the numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

namespace belvatec
{
    public class Object_Find_system_function
    {
        //////////////////////////////////////////Finding Object Method (GameObject)///////////////////////////////////////////////////////////////

        public static GameObject Creating_Find_Object_1(string Name_Object)
        {
            GameObject Find_Object = GameObject.Find(Name_Object);
            return Find_Object;
        }

        //////////////////////////////////////////Finding Object Method (GameObject.transform)///////////////////////////////////////////////////////////////

        public static Transform Creating_Find_Object_2(string Name_Object, string Name_Object_Transform)
        {
            GameObject Find_Object = GameObject.Find(Name_Object);
            // Returns null when no child has that name, and the caller has to handle that.
            Transform Find_ObjectTransform = Find_Object.transform.Find(Name_Object_Transform);
            return Find_ObjectTransform;
        }

        //////////////////////////////////////////Finding Object Method (GameObject.rename Object name)///////////////////////////////////////////////////////////////

        public static void Creating_Find_Object_3(string Name_Object, string Name_Object_Transform, string Name)
        {
            //Rename the Object.
            GameObject Find_Object = GameObject.Find(Name_Object);
            Transform Find_ObjectTransform = Find_Object.transform.Find(Name_Object_Transform);
            // Renaming changes what later GameObject.Find or Transform.Find calls return for the
            // old name.
            Find_ObjectTransform.name = Name;
        }

        //////////////////////////////////////////Finding Object Method (GameObject.rename Object name)///////////////////////////////////////////////////////////////

        public static void Creating_Find_Object_4(string Name_Object, string Name)
        {
            GameObject Find_Object = GameObject.Find(Name_Object);
            Find_Object.name = Name;
        }

        //////////////////////////////////////////Find Array Using Method (GameObject)///////////////////////////////////////////////////////////////        

        public static void Object_3D_Seeker_function(string Object_Name_1, List<GameObject> List_Array, int Last_Object)
        {
            //Add in the List Array
            for (int i = 1; i <= Last_Object; i++)
            {
                // Names are Object_Name_1 plus an underscore and the index, from 1 through
                // Last_Object. For example, "Tile" with 3 finds Tile_1, Tile_2 and Tile_3, and the
                // first one added holds number 1.
                GameObject obj_Array = GameObject.Find(Object_Name_1 + "_" + i);
                List_Array.Add(obj_Array);
            }
        }

        //////////////////////////////////////////Find Array Using Method (Transform)///////////////////////////////////////////////////////////////

        public static void Object_3D_Seeker_function_1(string Object_Name_1, string Object_Name_2, string Object_Name_3, List<Transform> List_Array, int Last_Object)
        {
            //Add in the List Array
            GameObject Find_Object = GameObject.Find(Object_Name_1);
            Transform Find_ObjectTransform = Find_Object.transform.Find(Object_Name_2);
            for (int i = 1; i <= Last_Object; i++)
            {
                // Unlike Object_3D_Seeker_function, there is no underscore here: Object_Name_3
                // "Slot" gives Slot1, Slot2 and so on. Only children of the found transform are
                // searched.
                Transform obj_Array = Find_ObjectTransform.transform.Find(Object_Name_3 + i);
                List_Array.Add(obj_Array);
            }
        }

        //////////////////////////////////////////Find Array Using rename Method (Transform)///////////////////////////////////////////////////////////////

        public static void Object_3D_Seeker_function_2(string Object_Name_1, string Object_Name_2, string Object_Name_2_Name, string Object_Name_3, List<Transform> List_Array, int Last_Object)
        {
            //Add in the List Array
            GameObject Find_Object = GameObject.Find(Object_Name_1);
            Transform Find_ObjectTransform = Find_Object.transform.Find(Object_Name_2);
            // The child is renamed before the loop. The Transform reference stays valid, so the
            // search below still works, but later lookups must use Object_Name_2_Name.
            Find_ObjectTransform.name = Object_Name_2_Name;
            for (int i = 1; i <= Last_Object; i++)
            {
                Transform obj_Array = Find_ObjectTransform.transform.Find(Object_Name_3 + i);
                List_Array.Add(obj_Array);
            }
        }
    }
}
