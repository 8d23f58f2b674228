/*
 * Marks the logo page as open in Connection_point_2 when it starts, and on BackButton destroys the
 * page and clears that flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Video;
using belvatec;

public class LogoPanel : MonoBehaviour
{





    // Start is called before the first frame update
    void Start()
    {
        belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_2 = true;
    }
    public void ClickButton(Button button)
    {
        if (button.name == "BackButton")
        {

            Destroy_Object_function.Creating_Destroy_Object_function("LogoPanel");

            // Cleared after the destroy call; Connection_point_4 is left to Update.
            Connection_Bridge_Index_Bool_Function.Connection_point_2 = false;
        }
    }
}
