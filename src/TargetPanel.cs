/*
 * Opens the LogoPanel page in PageContainer when DetailButton is clicked; other buttons are
 * ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using belvatec;

public class TargetPanel : MonoBehaviour
{

    public void ClickButton(Button button)
    {
        if (button.name == "DetailButton")
        {

            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/LogoPanel", "PageContainer");



        }


    }
}
