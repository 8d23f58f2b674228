using UnityEngine;
using UnityEngine.UI;

//方法類別：計算
namespace belvatec
{
    public class Resources_Mathematic_function
    {

        /// <summary>
        /// 等式判定：value 1 , value 2
        /// </summary>
        public static int Equal_Function_1(int value_1 , int value_2)
        {
            // Returns value_2. value_1 is overwritten locally and the caller's variable is
            // unchanged.
            return value_1 = value_2;
        }

        //String
        /// <summary>
        /// 等式判定：value 1 , value 2
        /// </summary>
        public static string Equal_Function_2(string value_1, string value_2)
        {
            return value_1 = value_2;
        }


        //Float
        /// <summary>
        /// 等式判定：value 1 , value 2
        /// </summary>
        public static float Equal_Function_3(float value_1, float value_2)
        {
            return value_1 = value_2;
        }


        //Double
        /// <summary>
        /// 等式判定：value 1 , value 2
        /// </summary>
        public static double Equal_Function_4(double value_1, double value_2)
        {
            return value_1 = value_2;
        }

        //Int
        /// <summary>
        /// 加法：value 1 , value 2
        /// </summary>
        public static int Addition_Function_1(int value_1, int value_2)
        {
            return value_1 + value_2;
        }

        //Float
        /// <summary>
        /// 加法：value 1 , value 2
        /// </summary>
        public static float Addition_Function_2(float value_1, float value_2)
        {
            return value_1 + value_2;
        }

        //Int
        /// <summary>
        /// 減法：value 1 , value 2
        /// </summary>
        public static int subtraction_Function_1(int value_1, int value_2)
        {
            return value_1 - value_2;
        }

        //Float
        /// <summary>
        /// 減法：value 1 , value 2
        /// </summary>
        public static float subtraction_Function_2(float value_1, float value_2)
        {
            return value_1 - value_2;
        }


        //Int
        /// <summary>
        /// 乘法：value 1 , value 2
        /// </summary>
        public static int multiple_Function_1(int value_1, int value_2)
        {
            // Int arithmetic here is unchecked, so a product past int.MaxValue wraps to a negative
            // number.
            return value_1 * value_2;
        }

        //Float
        /// <summary>
        /// 乘法：value 1 , value 2
        /// </summary>
        public static float multiple_Function_2(float value_1, float value_2)
        {
            return value_1 * value_2;
        }

        /// <summary>
        /// 除法：value 1 , value 2
        /// </summary>
        public static float division_Function_1(float value_1, float value_2)
        {
            // Float division does not throw. x/0 gives Infinity and 0/0 gives NaN.
            return value_1 / value_2;
        }

        /// <summary>
        /// 餘法：value 1 , value 2
        /// </summary>
        public static float division_Function_2(float value_1, float value_2)
        {
            // The remainder keeps the sign of value_1: -7 % 3 is -1.
            return value_1 % value_2;
        }

        /// <summary>
        /// 數值：Random 1 , 2
        /// </summary>
        public static float Random_Function_1(float value_1, float value_2)
        {
            // The float overload of Random.Range can return either bound.
            return Random.Range(value_1, value_2);
        }

        //描述：index--1
        /// <summary>
        /// 生成公式：index = index - 1
        /// </summary>
        public static int Creating_Decrease_function(int Index, int List_Array)
        {
            Index--;     //執行減法

            // Lower clamp: Index 3 with List_Array 0 returns 2. Index 1 becomes 0 and stays at 0
            // on further calls.
            if (Index <= List_Array)
            {
                Index = List_Array;     //歸零
            }

            return Index;
        }


        //描述：index++   

        /// <summary>
        /// 生成公式：index = index + 1
        /// </summary>
        public static int Creating_Increase_function(int Index, int List_Array)
        {
            Index++;     //執行加法

            // Upper clamp: Index 4 with List_Array 5 returns 5, and the result never exceeds
            // List_Array.
            if (Index >= List_Array)
            {
                Index = List_Array;     //歸零
            }

            return Index;
        }



        //描述：index--
        /// <summary>
        /// 顯示計時器：index = index - 1，Number UI.Text
        /// </summary>
        /// <param name="Timer_device">Timer 物件名稱</param>
        /// <param name="End_Timer">最終結果</param>
        /// <param name="Timer_Start_Decrease_function">起始點</param>
        public static void Creating_Timer_Decrease_function(string Timer_device, int End_Timer, ref int Timer_Start_Decrease_function)
        {
            // The caller's counter steps down by one and stops at End_Timer; the display shows it.
            Timer_Start_Decrease_function--;     //執行減法
            Text Timer_Number = GameObject.Find(Timer_device).GetComponent<Text>();    //計時器介面顯示

            if (Timer_Start_Decrease_function <= End_Timer)
            {
                Timer_Start_Decrease_function = End_Timer;     //歸零
            }
            Timer_Number.text = Timer_Start_Decrease_function.ToString();
        }


        //描述：index++
        /// <summary>
        /// 顯示計時器：index = index + 1，Number UI.Text
        /// </summary>
        /// <param name="Timer_device">Timer 物件名稱</param>
        /// <param name="End_Timer">最終結果</param>
        /// <param name="Timer_Start_Increase_function">起始點</param>
        public static bool Creating_Timer_Increase_function(string Timer_device, int End_Timer, ref int Timer_Start_Increase_function , ref int Timer_Start_Decrease_function)
        {
            bool single = false;

            // Returns true once the caller's count has reached End_Timer, and resets the caller's
            // decrease counter to End_Timer. Below that, the count steps up by one and is shown.
            if (Timer_Start_Increase_function >= End_Timer)
            {
                Timer_Start_Decrease_function = End_Timer;     //歸零
                single = true;
            }
            else
            {
                Timer_Start_Increase_function++;     //執行加法
            }

            Text Timer_Number = GameObject.Find(Timer_device).GetComponent<Text>();    //計時器介面顯示
            Timer_Number.text = Timer_Start_Increase_function.ToString();

            return single;

        }

        /// <summary>
        /// 3D數學系統公式
        /// </summary>
        public static float Object_3D_Mathf_function(float calculated_number, string check_number, float first_number_1)
        {
            //判斷：選擇要操作的function 公式
            //Mathf.Abs：絕對值
            if (check_number == "Abs") {
                // Matching is exact and case-sensitive. Any other check_number returns
                // first_number_1 unchanged.
                first_number_1 = Mathf.Abs(calculated_number);
            }
            //Mathf.Min：最小值
            if (check_number == "Min") {
                // Mathf.Min and Mathf.Max given a single value return that value.
                first_number_1 = Mathf.Min(calculated_number);
            }
            //Mathf.Max：最大值
            if (check_number == "Max")
            {
                first_number_1 = Mathf.Max(calculated_number);
            }

            return first_number_1;

        }//Object_3D_Mathf_function-結束



    }// 數學功能管理

}
