/*
 * Static helpers that load GameObject prefabs from the Resources folder and clone them, optionally
 * placing, naming and parenting each clone, plus two setters that move or rotate an object found
 * by name. Each creator loads the prefab once per call, checks it for null and logs the missing
 * name instead of throwing. Most creators prepend a fixed prefab folder to the name, while the
 * last uses the path as given. Parenting uses SetParent with worldPositionStays false, so the
 * spawn position passed in ends up as the clone's local position under the found sub-panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace belvatec
{
    public class Object_3D_system_function : MonoBehaviour
    {
        //////////////////////////  Changing 3D Object Vector Method  //////////////////////////

        public static void Object_3D_Vector_Object_function_1(string Name_Object, Vector3 New_Object_Position)
        {
            //Local position
            Transform obj_001 = GameObject.Find(Name_Object).GetComponent<Transform>();
            // GameObject.Find only sees an active object named exactly Name_Object. The value is
            // local, relative to the parent, so it equals the world position only for a root
            // object.
            obj_001.localPosition = New_Object_Position;
        }

        /////////////////////////////////  Changing 3D Object Rotation Method  /////////////////////////////////

        public static void Object_3D_Vector_Object_function_2(string Name_Object, Vector3 New_Object_Rotation)
        {
            Transform obj_001 = GameObject.Find(Name_Object).GetComponent<Transform>();
            // eulerAngles is world-space rotation in degrees, unlike the local position set by the
            // method above.
            obj_001.eulerAngles = New_Object_Rotation;
        }

        //////////////////////////  Creating 3D Object Form Method  //////////////////////////        

        public static void Object_3D_Creating_Object_function_1(string Object_source, int Quantity_number)
        {
            // Resources.Load returns null when nothing exists at
            // Prefab/Game_Object/<Object_source>, and the check below handles that case by
            // logging.
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;
            if (NewObject != null)
            {
                // The loop runs Quantity_number times, so zero or a negative count creates
                // nothing. Clones keep the prefab's own position and have no parent.
                for (int i = 1; i <= Quantity_number; i++)
                {
                    GameObject NewObject_01 = Instantiate(NewObject);
                }
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        /////////////////////////////////  Creating 3D Object Form Method-02  /////////////////////////////////      

        public static void Object_3D_Creating_Object_function_1_1(string Object_source, Vector3 position)
        {
            //Using method of Creating 3D Object Form Method
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;

            if (NewObject != null)
            {
                // Creates a single clone at the given world position with no rotation, left
                // unparented.
                GameObject NewObject_01 = Instantiate(NewObject, position, Quaternion.identity);
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        /////////////////////////////////  Creating 3D Object Form one by one Method   /////////////////////////////////      

        public static void Object_3D_Creating_Object_function_2(string Object_source, string Name_change, string Panel, string Sub_Panel, Vector3 Direction_position, Quaternion Direction_Rotation, int Quantity_number, float increase_number)
        {
            //Add to in the list.
            GameObject Object_Position = GameObject.Find(Panel);
            // Transform.Find looks among the panel's children by name, so Sub_Panel must be a
            // child (or slash path) of Panel.
            Transform Transform_Position = Object_Position.transform.Find(Sub_Panel);
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;
            if (NewObject != null)
            {
                // i runs from 1 up to Quantity_number - 1, so a count of 4 makes three clones
                // named Name_change_1 to Name_change_3. These are the names that
                // Object_3D_Seeker_function in Object_Find_system_function looks up.
                for (int i = 1; i < Quantity_number; i++)
                {
                    // The step shrinks by 0.2 before each use and is added to z cumulatively. With
                    // z 0 and increase_number 1, the clones sit at z 0.8, 1.4 and 1.8.
                    increase_number = increase_number - 0.2f;
                    Direction_position.z = Direction_position.z + increase_number;
                    GameObject NewObject_01 = Instantiate(NewObject, Direction_position, Direction_Rotation);
                    NewObject_01.name = Name_change + "_" + i;
                    // worldPositionStays false keeps the position and rotation values as local
                    // ones under Sub_Panel.
                    NewObject_01.transform.SetParent(Transform_Position, false);
                }
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        /////////////////////////////////  Creating 3D Object Form one by one and Random Method   /////////////////////////////////      

        public static void Object_3D_Creating_Object_function_3(string Object_source, string Name_change, string Panel, string Sub_Panel, Vector3 Direction_position, Quaternion Direction_Rotation, int Quantity_number, float increase_number)
        {
            //Add to in the list.
            GameObject Object_Position = GameObject.Find(Panel);
            Transform Transform_Position = Object_Position.transform.Find(Sub_Panel);
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;
            if (NewObject != null)
            {
                for (int i = 1; i < Quantity_number; i++)
                {
                    // Integer Random.Range excludes its upper bound, so each step shrinks by 0 to
                    // 4. Because z still accumulates, steps can turn negative and later clones
                    // then move back along z.
                    increase_number = increase_number - UnityEngine.Random.Range(0, 5);
                    Direction_position.z = Direction_position.z + increase_number;
                    // x is replaced, not offset, by a float in [-0.5, 0.5] with both ends
                    // inclusive, which spreads the clones sideways.
                    Direction_position.x = UnityEngine.Random.Range(-0.5f, 0.5f);
                    GameObject NewObject_01 = Instantiate(NewObject, Direction_position, Direction_Rotation);
                    NewObject_01.name = Name_change + "_" + i;
                    NewObject_01.transform.SetParent(Transform_Position, false);
                }
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        /////////////////////////////////  Creating 3D Object Form Method-02  /////////////////////////////////
        
        public static void Object_3D_Creating_Object_function_4(string Object_source, string Panel, string Sub_Panel, int Quantity_number)
        {
            GameObject Object_Position = GameObject.Find(Panel);
            Transform Transform_Position = Object_Position.transform.Find(Sub_Panel);
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;
            if (NewObject != null)
            {
                // Makes Quantity_number clones at the prefab's own transform values, which become
                // local values under Sub_Panel.
                for (int i = 1; i <= Quantity_number; i++)
                {
                    GameObject NewObject_01 = Instantiate(NewObject);
                    NewObject_01.transform.SetParent(Transform_Position, false);
                }
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        public static void Object_3D_Creating_Object_function_5(string Object_source, string Panel, string Sub_Panel, Vector3 Direction_position, Quaternion Direction_Rotation,int Quantity_number)
        {
            GameObject Object_Position = GameObject.Find(Panel);
            Transform Transform_Position = Object_Position.transform.Find(Sub_Panel);
            GameObject NewObject = Resources.Load("Prefab/Game_Object/" + Object_source, typeof(GameObject)) as GameObject;
            if (NewObject != null)
            {
                for (int i = 1; i <= Quantity_number; i++)
                {
                    // Every clone gets the same position and rotation, so all of them overlap
                    // under Sub_Panel.
                    GameObject NewObject_01 = Instantiate(NewObject,Direction_position,Direction_Rotation);
                    NewObject_01.transform.SetParent(Transform_Position, false);
                }
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }

        /////////////////////////////////  Creating 3D Object Form Method-02  /////////////////////////////////

        public static void  Object_3D_Creating_Object_function_6(string Object_source, string Panel, Vector3 Direction_position,Quaternion Direction_Rotation)
        {
            //Add to in the Panal.
            Transform Direction_Panel = GameObject.Find(Panel).GetComponent<Transform>();
            // There is no folder prefix here: Object_source is a full path inside Resources.
            GameObject NewObject = Resources.Load(Object_source, typeof(GameObject)) as GameObject;            
            
                if(NewObject != null){
                GameObject obj = Instantiate(NewObject, Direction_position,Direction_Rotation);
                obj.transform.SetParent(Direction_Panel, false);
            }
            else
                Debug.Log("Cannot find Page:" + Object_source);
        }
    }
}
