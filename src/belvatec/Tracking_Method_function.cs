/*
 * Static helpers that move UI pages and objects part of the way toward a target on each call, so
 * they are meant to be called once per frame. Positions are blended with Lerp scaled by
 * Time.deltaTime, which gives motion that slows as the gap closes, and rotations use Slerp the
 * same way. The menu methods create three page prefabs under the page container on first use and
 * afterwards only find the existing "(Clone)" copies. The sort method drives the object-to-point
 * tracker over lists of RectTransforms.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

namespace belvatec
{
    public class Tracking_Method_function : MonoBehaviour
    {
        //////////////////////////Creation of tracking one by one menu  //////////////////////////

        public static void Creating_Tracking_2D_menu_repeating_function(string SubPage_Main, string SubPage_Location_1, string SubPage_Location_2, string Switcher)
        {
            //Creation of tracking one by one menu
            GameObject CanvasUI = GameObject.Find("Canvas");
            // PageContainer must be a direct child of the object named Canvas.
            Transform PageContainer = CanvasUI.transform.Find("PageContainer");
            GameObject SubPageMain = Resources.Load("Prefab/SubPage/" + SubPage_Main, typeof(GameObject)) as GameObject;
            GameObject SubPage_Location = Resources.Load("Prefab/SubPage/" + SubPage_Location_1, typeof(GameObject)) as GameObject;
            GameObject SubPage_Location_02 = Resources.Load("Prefab/SubPage/" + SubPage_Location_2, typeof(GameObject)) as GameObject;
            // Instantiate appends "(Clone)" to names, so these finds detect pages already created
            // by an earlier call.
            GameObject Target_OBJ = GameObject.Find(SubPage_Main + "(Clone)");
            GameObject SubPage_location_01 = GameObject.Find(SubPage_Location_1 + "(Clone)");
            GameObject SubPage_location_02 = GameObject.Find(SubPage_Location_2 + "(Clone)");

            // Pages are created only when all three prefabs loaded and none of their clones
            // exists, so repeated per-frame calls spawn them once.
            if (SubPageMain != null && SubPage_Location != null && SubPage_Location_02 != null && Target_OBJ == null && SubPage_location_01 == null && SubPage_location_02 == null)
            {
                // Order matters: later siblings draw on top in a Canvas, so the main page, added
                // last, covers both location pages.
                GameObject SubPage_Right = Instantiate(SubPage_Location_02);
                SubPage_Right.transform.SetParent(PageContainer, false);

                GameObject SubPage_Location_first = Instantiate(SubPage_Location);
                SubPage_Location_first.transform.SetParent(PageContainer, false);

                GameObject SubPage_New = Instantiate(SubPageMain);
                SubPage_New.transform.SetParent(PageContainer, false);
            }

            // The pages are looked up again so that the just-created clones are also found on the
            // first call.
            Target_OBJ = GameObject.Find(SubPage_Main + "(Clone)");
            SubPage_location_01 = GameObject.Find(SubPage_Location_1 + "(Clone)");
            SubPage_location_02 = GameObject.Find(SubPage_Location_2 + "(Clone)");

            // Only the exact strings "true" and "false" move the page; any other value leaves it
            // where it is.
            if (Switcher == "true")
            {
                // t is 5 × deltaTime, about 0.083 at 60 fps, so the page covers roughly 8% of the
                // remaining gap per frame. Vector2.Lerp drops z, so the position's z becomes 0.
                Target_OBJ.GetComponent<Transform>().position = Vector2.Lerp(Target_OBJ.GetComponent<Transform>().position, SubPage_location_01.GetComponent<Transform>().position, 5.0f * Time.deltaTime);
            }
            else if (Switcher == "false")
            {
                Target_OBJ.GetComponent<Transform>().position = Vector2.Lerp(Target_OBJ.GetComponent<Transform>().position, SubPage_location_02.GetComponent<Transform>().position, 5.0f * Time.deltaTime);
            }
        }

        /////////////////////////////////  Using method of Creation of tracking one by one menu function /////////////////////////////////        

        public static void Creating_Tracking_2D_menu_repeating_function_2(string SubPage_Main, string SubPage_Location_1, string SubPage_Location_2, string Switcher)
        {
            //Using method of Creation of tracking one by one menu
            Transform CanvasUIContainer = GameObject.Find("PageContainer").GetComponent<Transform>();
            // Follows the same flow as Creating_Tracking_2D_menu_repeating_function. Only the
            // container lookup above differs: it finds PageContainer by name anywhere instead of
            // under Canvas.
            GameObject SubPageMain = Resources.Load("Prefab/SubPage/" + SubPage_Main, typeof(GameObject)) as GameObject;
            GameObject SubPage_Location = Resources.Load("Prefab/SubPage/" + SubPage_Location_1, typeof(GameObject)) as GameObject;
            GameObject SubPage_Location_02 = Resources.Load("Prefab/SubPage/" + SubPage_Location_2, typeof(GameObject)) as GameObject;
            GameObject SubPage_New = GameObject.Find(SubPage_Main + "(Clone)");
            GameObject SubPage_location_01 = GameObject.Find(SubPage_Location_1 + "(Clone)");
            GameObject SubPage_location_02 = GameObject.Find(SubPage_Location_2 + "(Clone)");

            if (SubPageMain != null && SubPage_Location != null && SubPage_Location_02 != null && SubPage_New == null && SubPage_location_01 == null && SubPage_location_02 == null)
            {
                GameObject SubPage_Right_02 = Instantiate(SubPage_Location_02);
                SubPage_Right_02.transform.SetParent(CanvasUIContainer, false);

                GameObject SubPage_Location_first_02 = Instantiate(SubPage_Location);
                SubPage_Location_first_02.transform.SetParent(CanvasUIContainer, false);

                GameObject SubPage_New_02 = Instantiate(SubPageMain);
                SubPage_New_02.transform.SetParent(CanvasUIContainer, false);
            }

            SubPage_New = GameObject.Find(SubPage_Main + "(Clone)");
            SubPage_location_01 = GameObject.Find(SubPage_Location_1 + "(Clone)");
            SubPage_location_02 = GameObject.Find(SubPage_Location_2 + "(Clone)");

            if (Switcher == "true")
            {
                SubPage_New.GetComponent<Transform>().position = Vector2.Lerp(SubPage_New.GetComponent<Transform>().position, SubPage_location_01.GetComponent<Transform>().position, 5.0f * Time.deltaTime);
            }
            else if (Switcher == "false")
            {
                SubPage_New.GetComponent<Transform>().position = Vector2.Lerp(SubPage_New.GetComponent<Transform>().position, SubPage_location_02.GetComponent<Transform>().position, 5.0f * Time.deltaTime);
            }
        }

        //////////////////////////Creation of 2d Object tracking one by one //////////////////////////

        public static void Creating_Tracking_2D_object_function(string Start_object, string End_object, float Speed)
        {
            //Creation of 2d Object tracking one by one.
            Transform Target_OBJ = GameObject.Find(Start_object).GetComponent<Transform>();
            Transform Target_OBJ_02 = GameObject.Find(End_object).GetComponent<Transform>();
            float distance = Vector3.Distance(Target_OBJ.position, Target_OBJ_02.position);
            // Moves Speed × deltaTime of the remaining distance, so Speed 10 at 0.02 s moves 20%
            // per call. Because Lerp clamps t, a t of 1 or more lands on the target.
            Target_OBJ.position = Vector2.Lerp(Target_OBJ.position, Target_OBJ_02.position, Speed * Time.deltaTime);
        }

        /////////////////////////////////  Using method of Creation of 2d Object tracking one by one  /////////////////////////////////

        public static void Creating_Tracking_2D_object_function_2(string Start_object, Vector2 End_Object_Location_position, float Speed)
        {
            //Using method of Creation of 2d Object tracking one by one.
            Transform Target_OBJ = GameObject.Find(Start_object).GetComponent<Transform>();
            float distance = Vector3.Distance(Target_OBJ.position, End_Object_Location_position);
            // Takes the same step as the method above toward a fixed 2D point.
            // Creating_sort_position_method_function calls it with Speed 10.
            Target_OBJ.position = Vector2.Lerp(Target_OBJ.position, End_Object_Location_position, Speed * Time.deltaTime);
        }

        /////////////////////////////////  Creation of 2d Object tracking Rotation one by one  /////////////////////////////////      

        public static void Creating_Tracking_2D_object_function_3(string Start_object, string End_object, float Speed)
        {
            //Creation of 2d Object tracking Rotation one by one.
            Transform Target_OBJ = GameObject.Find(Start_object).GetComponent<Transform>();
            Transform Target_OBJ_02 = GameObject.Find(End_object).GetComponent<Transform>();
            float distance = Vector3.Distance(Target_OBJ.position, Target_OBJ_02.position);
            // Slerp rotates a Speed × deltaTime fraction of the angle toward the target's world
            // rotation, and the position is untouched.
            Target_OBJ.rotation = Quaternion.Slerp(Target_OBJ.rotation, Target_OBJ_02.rotation, Speed * Time.deltaTime);
        }

        //////////////////////////Creation of 2d path Object Method /////////////////////////

        public static void Creating_Tracking_2D_multiple_object_function(string Start_object, List<RectTransform> path, float Speed, ref int currentPoint)
        {
            //Creation of 2d path Object Method
            Transform Target_OBJ = GameObject.Find(Start_object).GetComponent<RectTransform>();
            // currentPoint must be a valid index on entry, which an empty path cannot provide. The
            // distance is measured before this call's step, so the check uses the position from
            // before the move.
            float distance = Vector2.Distance(path[currentPoint].position, Target_OBJ.position);
            Target_OBJ.position = Vector2.Lerp(Target_OBJ.position, path[currentPoint].position, Speed * Time.deltaTime);
            // Within 1 world unit of the current waypoint the index advances. With Speed 5 at 60
            // fps, each call closes about 8% of the gap.
            if (distance <= 1.0f)
            {
                currentPoint++;
            }
            // currentPoint is passed by ref, so the caller's index moves on; past the last point it wraps to the first.
            if (currentPoint >= path.Count)
            {
                currentPoint = 0;
            }
        }

        ////////////////////////// Creation of Array Range position function    //////////////////////////        

        public static void Creating_sort_position_method_function(List<RectTransform> List_Image, List<Vector2> List_save_Image, int Index, string check_button, int method_Selection)
        {
            //Sort position
            if (method_Selection == 0)
            {
                // Mode 0 moves every image toward the saved position at the same index. The two
                // lists must line up, and List_save_Image needs at least as many entries.
                for (int i = 0; i < List_Image.Count; i++)
                {
                    string Find_Name = List_Image[i].name;
                    // The image is looked up again by name, so its name must be unique among
                    // active objects.
                    Tracking_Method_function.Creating_Tracking_2D_object_function_2(Find_Name, List_save_Image[i], 10.0f);
                }
            }
            else if (method_Selection == 1)
            {
                // Mode 1 moves only the image at Index, always toward the first saved position.
                // Other method_Selection values do nothing.
                string Find_Name = List_Image[Index].name;
                Tracking_Method_function.Creating_Tracking_2D_object_function_2(Find_Name, List_save_Image[0], 10.0f);
            }
        }        

        //////////////////////////Creation of 3D Object Tracking //////////////////////////

        public static void Object_3D_Tracking_multiple_object_function(string Object_Name_1, GameObject List_Array, float speed)
        {
            //Creation of 3d path Object Method
            Transform obj_Array_01 = GameObject.Find(Object_Name_1).GetComponent<Transform>();
            // speed is the Lerp fraction itself, with no deltaTime factor: 0.1 moves 10% of the
            // gap per call, so the pace depends on frame rate, and 1 or more snaps to the target.
            obj_Array_01.position = Vector3.Lerp(obj_Array_01.position, List_Array.GetComponent<Transform>().position, speed);
        }
    }
}
