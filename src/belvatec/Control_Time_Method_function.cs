using System;
using UnityEngine;
namespace belvatec
{
    //時間管理系統
    public class Control_Time_Method_Function : MonoBehaviour
    {
        /// <summary>
        /// Read on each call, so both methods return the current time.
        /// </summary>
        static DateTime now { get { return DateTime.Now; } }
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
