/*
 * When this object is clicked and the shared flag is false, records the object's name, opens the
 * about panel in the page container and sets the flag.
 */
using UnityEngine;
using belvatec;

public class AboutMeLink : MonoBehaviour
{

    public void OnMouseDown()
    {
        if (Connection_Bridge_Index_Bool_Function.Connection_point_2 == false)
        {
            Connection_Bridge_Index_String_Function.Connection_point_3 = this.gameObject.name;
            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AboutPanel", "PageContainer");
            // Setting the flag after creating the panel means later clicks do nothing while it
            // stays true, so panels cannot stack.
            Connection_Bridge_Index_Bool_Function.Connection_point_2 = true;
        }

    }
}
