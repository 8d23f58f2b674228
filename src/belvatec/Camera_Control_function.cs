using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using System.Collections.Concurrent;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using LitJson;
using Vuforia;
namespace belvatec
{
    //功能物件使用方法類別：攝影機管理
    public class Camera_Control_function
    {
        //第三人稱攝影機的環繞角度
        static float x = 0;
        static float y = 0;



        /// <summary>
        /// 3D方法重複夾：攝影機看向指定物件
        /// </summary>
        public static void Object_3D_Camera_Look_At_Repeating_fuction(string Object_Name_1, string Object_Name_2)
        {
            //宣告物件
            Transform Characters_Name_1 = GameObject.Find(Object_Name_1).GetComponent<Transform>();
            Transform Characters_Name_2 = GameObject.Find(Object_Name_2).GetComponent<Transform>();

            // Turns the second object to face the first one. It has to be called every frame to
            // keep tracking a moving target.
            Characters_Name_2.LookAt(Characters_Name_1);//相機始終看著角色

        }// 步驟-程序-攝影機看-結束


        /// <summary>
        /// 3D方法重複夾：攝影機朝向3D物件
        /// </summary>
        public static void Object_3D_Honrizon_Adjected_fuction(string Object_Name_1 , Quaternion Adjected_value, float Index)
        {
            //宣告物件
            Transform Honrizon_Device = GameObject.Find(Object_Name_1).GetComponent<Transform>();


            // Index * deltaTime is the fraction of the remaining turn applied this frame. Index 2
            // at 60 fps turns about 3.3% per frame and eases in. Quaternion.Lerp clamps t at 1.
            // The start value is the world rotation while the result is written as the local
            // rotation. The two agree only when the object has no rotated parent.
            Honrizon_Device.localRotation = Quaternion.Lerp(Honrizon_Device.rotation, Adjected_value, Index * Time.deltaTime);
        } //功能重複夾-結束




        /// <summary>
        /// 3D方法重複夾：攝影機朝向3D物件
        /// </summary>
        public static void Object_3D_Honrizon_Adjected_fuction_2(string Object_Name_1, string Object_Name_variable , string Object_Change_Value,float Index)
        {
            //宣告物件
            Transform Honrizon_Device = GameObject.Find(Object_Name_1).GetComponent<Transform>();
            Transform Honrizon_Assignment = GameObject.Find(Object_Name_variable).GetComponent<Transform>();
            Transform Honrizon_Change_Value = GameObject.Find(Object_Change_Value).GetComponent<Transform>();




            // Pitch and yaw come from the Euler angles of the first reference, roll from the Euler
            // z angle of the second reference.
            Honrizon_Device.localRotation = Quaternion.Lerp(Honrizon_Device.rotation, Quaternion.Euler(Honrizon_Assignment.rotation.eulerAngles.x,
                   Honrizon_Assignment.rotation.eulerAngles.y, Honrizon_Change_Value.rotation.eulerAngles.z), Index * Time.deltaTime);

        } //功能重複夾-結束


        /// <summary>
        /// 3D方法重複夾：第三人稱攝影機
        /// </summary>
        public static void Object_3D_Repeating_third_Person_Camera_function(string Game_Object,string LookAt_Object , string Camera_Object)
        {
            Transform Move_Device = GameObject.Find(Game_Object).GetComponent<Transform>();       //角色一
            Transform Look_At_Device = GameObject.Find(LookAt_Object).GetComponent<Transform>();   //角色二
            Transform Camera_Device = GameObject.Find(Camera_Object).GetComponent<Transform>();   //攝影機

            Camera mainCamera;
            //角色設定
            float distance = 10f;//遠近
            // x and y keep the orbit angle from call to call; each call adds this frame's mouse
            // movement.
            float xSpeed = 4;
            float ySpeed = 4;
            mainCamera = Camera.main;
            x += Input.GetAxis("Mouse X");
            y += Input.GetAxis("Mouse Y");
            // Pitch is held between 0 and 50 degrees, so the view never drops below the target's
            // height.
            y = Mathf.Clamp(y, 0f, 50);
            Vector3 Camera_Offset = new Vector3(0, 0, -distance);
            Quaternion Orbit_Rotation = Quaternion.Euler(y, x, 0);
            // With both orbit angles at zero Orbit_Rotation is identity and the position is the
            // target plus (0, 0, -10), ten units behind it on world Z.
            Camera_Device.position = Look_At_Device.position + Orbit_Rotation * Camera_Offset;
            Camera_Device.LookAt(Look_At_Device.position);
        } //功能重複夾-結束


        /// <summary>
        /// 3D方法重複夾：平滑攝影機
        /// </summary>
        public static void Object_3D_Repeating_Smooth_Camera_function(string LookAt_Object , string Camera_Object)
        {
            Transform LookAt_Device = GameObject.Find(LookAt_Object).GetComponent<Transform>();    //LookAt Object
            Transform Camera_Device = GameObject.Find(Camera_Object).GetComponent<Transform>();   //MainCamera



            bool Smooth_Camera = true;     //平滑攝影機
            // Each call closes 12.5% of the remaining gap, for example 8 units becomes 7. The
            // speed therefore depends on frame rate.
            float smoothing = 0.125f;     //平滑值

            // This is a fixed world-space offset of 6.5 units toward -Z. The camera follows
            // position only and does not turn with the target.
            Vector3 offset = new Vector3(0, 0, -6.5f);

            //最終結果
            Vector3 targetCameraPos = LookAt_Device.transform.position + offset;


            if (Smooth_Camera)      //平滑攝影機
            {
                //Leap實作平滑
                Camera_Device.position = Vector3.Lerp(Camera_Device.position, targetCameraPos, smoothing);
            }
            else
            {
                Camera_Device.position = targetCameraPos;
            }

        }//3D攝影機重複夾


    }//公用函式庫-攝影機管理-結束
}//命名空間-結束
