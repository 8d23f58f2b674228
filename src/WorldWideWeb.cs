/*
 * Runs a sign-up form over three panels. Start hides all of them, then shows panel 2 if the saved
 * "Key" value reads 1, otherwise panel 0. Submitting saves the entered values, sends them as a GET
 * query, shows panel 1, and two seconds later GetID shows panel 2, requests an ID for the result
 * text object and updates "Key".
 */
using UnityEngine;
using UnityEngine.UI;
using belvatec;

public class WorldWideWeb : MonoBehaviour
{

    public Text Username;
    public Text Password;
    public Text Email;
    public Button button;
    string Answer;
    public Text AnswerText;

    public GameObject[] Panel = new GameObject [3];

    void Start()
    {
        // Start indexes up to Panel[2], so the array needs at least three assigned entries.
        for (int i =0; i < Panel.Length; i++)
        {
            Panel[i].SetActive(false);
        }

        if(Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key",1,"true")==1)
        {
                 GetID();
            Panel[2].SetActive(true);
        }
        else
        {
            Panel[0].SetActive(true);
        }
    }

    public void ClickButton(Button button)
    {
               
                // These saves run before the button check, so any button wired here stores the
                // values.
                Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Password", Password.text, "false");
                Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("System", SystemInfo.deviceUniqueIdentifier, "false");

        // Only the inspector-assigned button submits the form.
        if (this.button == button)
        {

            // Each value is percent-encoded so spaces or ampersands cannot break the query; for
            // example "A&B" becomes "A%26B".
            StartCoroutine(WWW_connection_Function.WWW_Get_Function("http://app.example/Venue201708/FormSubmit.asp","FirstName=" + System.Uri.EscapeDataString(Username.text) + "&LastName=&Phone=" + System.Uri.EscapeDataString(Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Password", Password.text, "true")) + "&Email=" + System.Uri.EscapeDataString(Email.text) + "&UUID=" + System.Uri.EscapeDataString(Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("System", SystemInfo.deviceUniqueIdentifier, "true"))+"&intType=1"));
            Panel[0].SetActive(false);
            Panel[1].SetActive(true);

            // Invoke looks the method up by name, so renaming GetID requires changing this string.
            Invoke("GetID", 2.0f);          
        }
    }

    public void GetID()
    {
           Panel[1].SetActive(false);
                Panel[2].SetActive(true);
        StartCoroutine(WWW_connection_Function.WWW_Get_Function_2("http://app.example/Venue201708/GetID.asp", "Phone=" + System.Uri.EscapeDataString(Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Password", Password.text, "true"))+"&UUID="+System.Uri.EscapeDataString(Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("System", SystemInfo.deviceUniqueIdentifier, "true")), "AnswerText"));
        Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 1, "false");
    }
}
