/*
 * Handles page navigation called from UI events. ChangePage removes the current page and puts a
 * copy of the given page under the container found in Start, except that when the saved "Key"
 * value reads 1, CheckInPanel is replaced by the check-in form prefab. CheckInPanel and the
 * DestroyPage methods swap the footer and button sprites and tint, and set shared
 * Connection_point_1 to 1 or 0 to match. The static page_name keeps the last page name after this
 * object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using belvatec;

public class SceneScript : MonoBehaviour
{
    GameObject pageContainer;
    private bool MeldelinButton;
    bool btnLuckyDraw_Trigger;
    /// <summary>
    /// Static, so it is shared by every instance and outlives this component.
    /// </summary>
    public static string page_name = "IndexPanel";
    GameObject[] Footer = new GameObject[2];
    void Start()
    {
        btnLuckyDraw_Trigger = false;
        // ChangePage's else branch parents to this, so Start must have run and an active object
        // named PageContainer must exist, or Find returns null.
        pageContainer = GameObject.Find("PageContainer");  
    }

    public void OpenURL(string url)
    {
        Application.OpenURL(url);
    }

    public void ChangeToScene(string scene)
    {
        Application.LoadLevel(scene);
    }

    public void ChangePage(GameObject page)
    {
        page_name = page.name;
        // Destroy takes effect at the end of the frame, so the rest of this method still runs.
        Destroy(this.gameObject);
        if (Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key",1,"true")==1 && page.name == "CheckInPanel")
        {
            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CheckInFormPanel", "PageContainer");
            Connection_Bridge_Index_Int_Function.Connection_point_1 = 0;
            Connection_Bridge_Index_Bool_Function.Connection_point_3 = false;
        }
        else
        {
            GameObject pageGO = Instantiate(page);
            // Passing false keeps the page's local layout values, so it fits the container instead
            // of keeping its world position.
            pageGO.transform.SetParent(pageContainer.transform, false);
        }
    }
    
    public void LogoPanel()
    {
        Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/LogoPanel","PageContainer");
    }
    /// <summary>
    /// With "Key" reading 1, closing the form also reopens the index page and restores the default
    /// sprites and white footer tint; otherwise it only removes the form.
    /// </summary>
    public void DestroyPage()
    {
        if(Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key",1,"true")==1)
        {
            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/IndexPanel", "PageContainer");
            Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanel");
            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/ar_icon", "MeldelinButton");
            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/footer", "Footer_Image");
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("FooterImage_01", Color.white);
            Connection_Bridge_Index_Int_Function.Connection_point_1 = 0;
        }
        else
        {
            Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanel");
        }
    }

    /// <summary>
    /// Restores the same footer visuals as DestroyPage but leaves Connection_point_1 and the index
    /// page untouched.
    /// </summary>
    public void DestroyPage_1()
    {
        Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanelInternal");
        Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/footer", "Footer_Image");
        Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/ar_icon", "MeldelinButton");
        Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("FooterImage_01", Color.white);


    }

    public void CheckInPanel()
    {
        Connection_Bridge_Index_Bool_Function.Connection_point_3 = true;
        Destroy_Object_function.Creating_Destroy_Object_function("CheckInPanel");
        Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/close_ar", "MeldelinButton");
        Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/ar_watermark", "Footer_Image");
        // A fixed RGBA tint in 0–1 floats replaces white; both DestroyPage methods set it back to
        // white.
        Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("FooterImage_01", new Color (0.96862745098f,0.309803921569f,0.360784313725f,1f));
        Connection_Bridge_Index_Int_Function.Connection_point_1 = 1;
    }

        public void ClickButton(Button button)
    {
        // Only this button name opens the link; any other button is ignored.
        if(button.name == "PackagePanelButton") 
        {
            Application.OpenURL("http://app.example/Venue201708/WeddingPackage.pdf");

        }
    }



}
