/*
 * Static helpers that read, overwrite, append to or compare the content of legacy UI Text and
 * InputField components looked up by object name, plus two string conversions. Each call repeats
 * the GameObject.Find lookup, so results track whatever object currently carries the name. The
 * named object must be active and hold the expected component.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace belvatec
{
    /////////////////////////////////Text system Method/////////////////////////////////

    public class Substaining_Text_function
        {
        /////////////////////////////////Check difference of Text/////////////////////////////////     

        public static string Checking_Text(string Check_Text)
        {
            //Check Text.
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            // Returns the text as it is at this moment; later changes to the component do not
            // affect the returned string.
            return TextCollector.text;
        }

        public static void Checking_Text_2(string Check_Text, string copy_text)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            // Replaces the whole text. Checking_Text_3 and Checking_Text_4 append instead.
            TextCollector.text = copy_text;
        }

        /////////////////////////////////By using text copy Method/////////////////////////////////     

        public static string Checking_Text_3(string Check_Text, string copy_text)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            // Appends with no separator and returns the combined text. For example, "ab" plus "c"
            // returns "abc".
            TextCollector.text += copy_text;
            return TextCollector.text;
        }

        public static void Checking_Text_4(string Check_Text, string copy_text)
        {

            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            // Adds a newline after each piece, so repeated calls build one line per call.
            TextCollector.text = TextCollector.text + copy_text + "\n";
        }

        public static string Checking_Text_5(string Check_Text, string copy_text)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
            // Returns the value just set, read back from the component.
            return TextCollector.text;
        }

        /////////////////////////////////By using find Text and copy Text/////////////////////////////////     

        public static void Checking_Text_6(string Object_check, string Check_Text, string copy_text)
        {
            GameObject Object_collection = GameObject.Find(Object_check);
            // Check_Text is searched only among the children of Object_check, so equal names under
            // different parents can be told apart.
            Text TextCollector = Object_collection.transform.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
        }

        public static void Checking_Text_7(string Check_Text, string copy_text, int FontSize)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
            // Sets the font size in points, and the rest of the Text's settings stay as they were.
            TextCollector.fontSize = FontSize;
        }

        public static void Checking_Text_8(string Check_Text, string copy_text, UnityEngine.Font FontResource)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
            TextCollector.font = FontResource;
        }

        public static void Checking_Text_9(string Check_Text, string copy_text, int FontSize, UnityEngine.Font FontResource)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
            TextCollector.fontSize = FontSize;
            TextCollector.font = FontResource;
        }

        public static void Checking_Text_10(string Check_Text, string copy_text, int FontSize, UnityEngine.Font FontResource)
        {
            Text TextCollector = GameObject.Find(Check_Text).GetComponent<Text>();
            TextCollector.text = copy_text;
            TextCollector.fontSize = FontSize;
            // The font comes from a fixed Resources path on every call, and Resources.Load returns
            // null if the asset is missing there.
            TextCollector.font = (UnityEngine.Font)Resources.Load("Prefab/Front/wt009", typeof(UnityEngine.Font));
        }

        /////////////////////////////////By using find copy Text/////////////////////////////////     

        public static void Copy_Text(string Check_Text, string copy_text)
        {
            //Checking text
            Text ChangeCheckerText = GameObject.Find(Check_Text).GetComponent<Text>();
            Text CopyText = GameObject.Find(copy_text).GetComponent<Text>();
            // Copies from the object named Check_Text into the one named copy_text, despite what
            // the parameter names suggest.
            CopyText.text = ChangeCheckerText.text;
        }

        //////////////////////////  Checking Text  //////////////////////////
        public static int Checking_result_Text(string Object_Name, string result_text, string Check_Text)
        {
            int result_value;
            GameObject Object_collection = GameObject.Find(Object_Name);
            // Looks for result_text only among the children of Object_Name.
            Text Read_Text = Object_collection.transform.Find(result_text).GetComponent<Text>();
            //Checking text
            if (Read_Text.text == Check_Text)
                result_value = 1;
            else
                result_value = 0;

            // Returns 1 for an exact, case-sensitive string match and 0 otherwise. For example,
            // "Yes" compared with "yes" gives 0.
            return result_value;
        }

        //////////////////////////  Checking Text  //////////////////////////
        public static void Checking_Subpage_Text(string Object_text, string result_text_01, string result_text_02, string result_text_03)
        {
            //Checking text
            Text Read_Text = GameObject.Find(Object_text).GetComponent<Text>();
            // Joins the three parts with no separators in between.
            Read_Text.text = result_text_01 + result_text_02 + result_text_03;
        }

        /////////////////////////////////Input Field Method/////////////////////////////////     

        public static string Checking_Inputfield(string Check_Text)
        {
            InputField TextCollector = GameObject.Find(Check_Text).GetComponent<InputField>();
            // InputField.text is the typed content, not the placeholder.
            return TextCollector.text;
        }

        public static void Checking_Inputfield_2(string Check_Text, string copy_text)
        {
            InputField TextCollector = GameObject.Find(Check_Text).GetComponent<InputField>();
            TextCollector.text = copy_text;
        }

        public static int Checking_string_to_int_Text(string converted_string)
        {
            //change String to Int
            int st_value = System.Convert.ToInt32(converted_string);
            // Convert.ToInt32 returns 0 for null, throws FormatException for non-numeric text and
            // throws OverflowException beyond the int range. " 42 " gives 42 because surrounding
            // whitespace is allowed.
            return st_value;
        }

        public static string Checking_int_to_string_Text(string converted_int)
        {
            //change Int to String
            string st_value = converted_int.ToString();
            // string.ToString returns the same string, so the input comes back unchanged.
            return st_value;
        }
    }
}
