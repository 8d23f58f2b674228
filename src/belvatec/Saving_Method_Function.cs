/*
 * Wraps PlayerPrefs reads and writes for int, float and string behind one method per type:
 * Bool_Switch "true" reads the key, and "false" writes the value under it; any other string does
 * nothing. Each method returns the last value it read, kept in a static field, not the one just
 * written.
 */
using UnityEngine;
namespace belvatec
{
    public class Saving_Method_Function : MonoBehaviour
    {
        static int Last_Int_Value;
        static float Last_Float_Value;
        static string Last_String_Value;
        public static int Function_PlayerPrefs_GetInt_SetInt(string Name_Loading_Value, int Name_Saving_Value, string Bool_Switch)
        {
            // Exact, case-sensitive match, so "True" falls through to neither branch.
            if (Bool_Switch == "true")
            {
                // 讀取 Int 值  
                Last_Int_Value = PlayerPrefs.GetInt(Name_Loading_Value);
            }
            else if (Bool_Switch == "false")
            {
                // 存取Int 值  
                PlayerPrefs.SetInt(Name_Loading_Value, Name_Saving_Value);
            }
            // After a write this still returns the previous read, e.g. the int stays 0 until a
            // first read; a missing key reads as PlayerPrefs' default of 0, 0f or an empty string.
            return Last_Int_Value;
        }
        public static float Function_PlayerPrefs_GetFloat_SetFloat(string Name_Loading_Value, float Name_Saving_Value, string Bool_Switch)
        {
            if (Bool_Switch == "true")
            {
                // 讀取 Float 值  
                Last_Float_Value = PlayerPrefs.GetFloat(Name_Loading_Value);
            }
            else if (Bool_Switch == "false")
            {
                // 存取Float 值  
                PlayerPrefs.SetFloat(Name_Loading_Value, Name_Saving_Value);
            }
            return Last_Float_Value;
        }
        public static string Function_PlayerPrefs_GetString_SetString(string Name_Loading_Value, string Name_Saving_Value, string Bool_Switch)
        {
            if (Bool_Switch == "true")
            {
                // 讀取 String 值  
                Last_String_Value = PlayerPrefs.GetString(Name_Loading_Value);
            }
            else if (Bool_Switch == "false")
            {
                // 存取String 值  
                PlayerPrefs.SetString(Name_Loading_Value, Name_Saving_Value);
            }
            return Last_String_Value;
        }
    }
}
