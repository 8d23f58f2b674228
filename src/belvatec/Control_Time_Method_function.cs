using System;
using UnityEngine;
namespace belvatec
{
    //時間管理系統
    public class Control_Time_Method_Function : MonoBehaviour
    {
        /// <summary>
        /// Captured once when the class is first used, so both methods return that same moment on
        /// every call, not the current time.
        /// </summary>
        static DateTime now = DateTime.Now;
        public static string Time_Method_String()
        {
            return now.TimeOfDay.ToString();
        }
        public static double Time_Method_Double()
        {
            return now.TimeOfDay.TotalSeconds;
        }
    }
}
