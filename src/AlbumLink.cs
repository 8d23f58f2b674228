/*
 * When clicked while the shared flag is false, stores this object's name as the shared key, opens
 * the AlbumPanel prefab under PageContainer, then raises the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using belvatec;

public class AlbumLink : MonoBehaviour
{
    public void OnMouseDown()
    {
        if (Connection_Bridge_Index_Bool_Function.Connection_point_2 == false)
        {
            Connection_Bridge_Index_String_Function.Connection_point_3 = this.gameObject.name;
            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AlbumPanel", "PageContainer");
            Connection_Bridge_Index_Bool_Function.Connection_point_2 = true;
        }
    }
}
