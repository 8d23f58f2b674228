using UnityEngine;
using System.Collections.Generic;
using System;
using LitJson;

//----------本地端JSON資料----------//


//系統功能管理類別：Resources_Json系統
namespace belvatec
{
    /// <summary>
    /// Every call parses the whole string again, so reading many values from one string repeats the
    /// parse.
    /// </summary>
    public class Resources_Json_system_function
    {

        /// <summary>
        /// 讀取Json asset File
        /// </summary>
        /// <param name="jsonString">The Json string</param>
        /// <param name="result">Json string Protocol</param>
        /// <returns>String Count value</returns>
        public static string Processjson_value(string jsonString, string result)
        {

            JsonData jd = JsonMapper.ToObject(jsonString);
            // The key is read from the incoming result value before it is overwritten. A missing
            // key makes LitJson throw.
            result = jd[result].ToString();

            return result;

        }//Processjson_value-結束


        /// <summary>
        /// 讀取Json asset File
        /// </summary>
        /// <param name="jsonString">The Json string</param>
        /// <param name="result">Json string Protocol</param>
        /// <param name="result_End">String Protocol</param>
        public static void Processjson_value_2(string jsonString, string result, out string result_End)
        {

            JsonData jd = JsonMapper.ToObject(jsonString);
            result_End = jd[result].ToString();

        }//Processjson_value_2-結束


        /// <summary>
        /// 讀取Json asset File
        /// </summary>
        /// <param name="jsonString">The Json string</param>
        /// <param name="result">Json string Protocol</param>
        /// <returns>Int Count value</returns>
        public static int Processjson_value_3(string jsonString, string result)
        {

            JsonData jd = JsonMapper.ToObject(jsonString);
            // Count is the number of array items or object members under the key.
            return jd[result].Count;

        }//Processjson_value_3-結束 

        /// <summary>
        /// 讀取Json asset File
        /// </summary>
        /// <param name="Package">包裹</param>
        /// <param name="jsonString">The Json string</param>
        /// <param name="Data">package protocol</param>
        public static void Processjson_value_3(string jsonString, string Name, int Count, string Data, List<string> Package)
        {

            JsonData jd = JsonMapper.ToObject(jsonString);

            // Reads jd[Name][Count][Data]. With {"list":[{"id":"a"}]} and ("list", 0, "id") it
            // adds "a". Items are appended, so earlier ones stay.
            Package.Add(jd[Name][Count][Data].ToString());

        }//Processjson_value_3-結束

        /// <summary>
        /// 讀取Json asset File
        /// </summary>
        /// <param name="Package">包裹</param>
        /// <param name="jsonString">The Json string</param>
        /// <param name="Data">package protocol</param>
        public static void Processjson_value_4(string jsonString, string Name, int Count, string Data, List<int> Package)
        {

            JsonData jd = JsonMapper.ToObject(jsonString);

            // The value goes through its string form. "12" becomes 12, while text that is not a
            // number throws FormatException.
            Package.Add(Convert.ToInt32(jd[Name][Count][Data].ToString()));

        }//Processjson_value_4-結束


    }//Resources_Json系統管理類別-結束

}//命名空間-結束
