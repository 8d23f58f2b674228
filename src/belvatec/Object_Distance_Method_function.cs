/*
 * Measures the 3D distance between two objects found by name. One method returns the distance; the
 * other snaps a dragged object onto a drop target once it comes within a given range.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Concurrent;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using LitJson;
using Vuforia;

namespace belvatec
{
    public class Object_Distance_Method_function
    {

        //3D方法選擇距離判定//


        ///<summary>
        ///選擇物件物理距離計算：計算物件之間距離
        ///</summary>
        public static float Object_3D_Repeating_two_Object_Distance(string Object_Name_1, string Object_Name_2)
        {
            //物件
            Transform search_Transform_1 = GameObject.Find(Object_Name_1).GetComponent<Transform>();             //獲取Transform值：角色1
            Transform search_Transform_2 = GameObject.Find(Object_Name_2).GetComponent<Transform>();             //獲取Transform值：角色2


            //計算
            float Distance = Vector3.Distance(search_Transform_1.transform.position, search_Transform_2.transform.position);       //兩角色之間的距離

            //回傳
            return Distance;
        }

        ///<summary>
        ///選擇物件物理距離計算：UI物件拖曳吸附
        ///</summary>
        public static void Drag_and_Drop_UI_Objects_function(string Drag_Object, string Drop_Object, int Target_Distance)
        {
            GameObject Drop = GameObject.Find(Drop_Object);
            GameObject Drag = GameObject.Find(Drag_Object);

            // The distance uses transform.position, so Target_Distance must be in the same units
            // as those positions.
            float Distance = Vector3.Distance(Drag.transform.position, Drop.transform.position);

            // The test is strictly less than. With Target_Distance 50, a gap of 49.9 snaps but
            // exactly 50 does not, and a difference in Z counts toward the gap too.
            if (Distance < Target_Distance)
            {
                // The snap copies the target's position once. Nothing links the two objects
                // afterwards, so if the drop target moves later, the dragged object stays where it
                // was.
                Drag.transform.position = Drop.transform.position;
            }


        }

    }// 公用函式庫-方法-距離計-結束
}//命名空間-結束
