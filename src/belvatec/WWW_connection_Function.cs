/*
 * Static coroutines for HTTP GET and form POST through Unity's WWW, plus an Android Java call that
 * returns a float. Each coroutine runs only when passed to StartCoroutine, and its yield waits
 * until the request finishes. The body is then logged, written to a named UI Text, or, for POST,
 * stored in the static Data_Check_Point with the outcome in check_point.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
//WWW功能設定
namespace belvatec
{
    public class WWW_connection_Function : MonoBehaviour
    {
        //關閉WWW關閉功能
        public static string check_point;
        /// <summary>
        /// Both are shared by every POST call, so with overlapping requests they hold whichever
        /// finished last.
        /// </summary>
        public static string Data_Check_Point;
        //WWW.GET
        public static IEnumerator WWW_Get_Function(string url, string Text)
        {
            // Text is appended verbatim after '?', so it must already be an encoded query string.
            string Combine_Path_Method = url + "?" + Text;
            WWW www = new WWW(Combine_Path_Method);
            yield return www;
            Debug.Log(www.text);
        }
        //WWW.GET
        public static IEnumerator WWW_Get_Function_2(string url, string data_method, string Text)
        {
            // The Text object is looked up before the request starts, so a missing name throws
            // before anything is sent.
            UnityEngine.UI.Text Text_String = GameObject.Find(Text).GetComponent<UnityEngine.UI.Text>();
            string Combine_Path_Method = url + "?" + data_method;
            WWW www = new WWW(Combine_Path_Method);
            yield return www;
            Debug.Log(www.text);
            Text_String.text = www.text;
        }
        public static IEnumerator WWW_Get_Function_3(string url, string Text)
        {
            UnityEngine.UI.Text Text_String = GameObject.Find(Text).GetComponent<UnityEngine.UI.Text>();
            string Combine_Path_Method = url;
            WWW www = new WWW(Combine_Path_Method);
            yield return www;
            Debug.Log(www.text);
            Text_String.text = www.text;
            Debug.Log(Text_String.text);
        }
        //WWW.POST
        public static IEnumerator WWW_Post_Function(string url, string Data_Header_1, string data_method_1, string Data_Header_2, string data_method_2, string Data_Header_3, string data_method_3, string Data_Header_4, string data_method_4)
        {
            WWWForm form = new WWWForm();
            //資料結構處理
            form.AddField(Data_Header_1, data_method_1);
            form.AddField(Data_Header_2, data_method_2);
            form.AddField(Data_Header_3, data_method_3);
            form.AddField(Data_Header_4, data_method_4);
            //位置
            WWW www = new WWW(url, form);
            yield return www;
            Data_Check_Point = www.text;
            // check_point reads "false" on success and "true" on error; Data_Check_Point takes the
            // response text either way.
            if (www.error == null)
            {
                check_point = "false";
                Debug.Log("WWW Ok!: " + www.text);
            }
            else
            {
                check_point = "true";
                Debug.Log("WWW Error: " + www.error);
            }
        }
        //注入Java中.class的值
        public static float Part_Android_plugIN_Function(string AndroidJavaClass_String, string AndroidJavaClass_String_GetStatic, string Folder_Location, string Call_Function)
        {
            // Off Android this returns 1 without any Java call. On Android it reads a static
            // object field and passes it to the constructor of the class named Folder_Location. It
            // then returns the float from calling Call_Function on the new object, with using
            // releasing each Java reference.
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass(AndroidJavaClass_String))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>(AndroidJavaClass_String_GetStatic))
                    {
                        using (AndroidJavaObject wc = new AndroidJavaObject(Folder_Location, jo))
                        {
                            float Wx = wc.Call<float>(Call_Function);
                            return Wx;
                        }
                    }
                }
            }
            return 1;
        }
    }
}
