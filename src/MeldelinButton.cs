/*
 * Toggles an AR mode: a button handler switches the UI between an index view and an AR view, and
 * per-frame polling keeps the AR camera in step with shared static flags.
 * Connection_Bridge_Index_Int_Function.Connection_point_1 holds the mode (1 for AR, 0 for index)
 * and Connection_point_3 mirrors it as a bool. Start resets both to off, Update enforces them
 * every frame, and Meldelin_AR flips them. Because the flags are static, any other script that
 * writes Connection_point_1 also switches the camera on the next frame.
 */
using UnityEngine;
using belvatec;

public class MeldelinButton : MonoBehaviour {


    public GameObject ARcamera;
    private SceneScript SceneScript;

    void Start()
    {
        SceneScript = new SceneScript();
        // Static values outlive the object, so resetting them here makes every load begin in index
        // mode with the camera hidden, whatever value was left over.
        Connection_Bridge_Index_Bool_Function.Connection_point_3 = false;
        Connection_Bridge_Index_Int_Function.Connection_point_1 = 0;
        ARcamera.SetActive(false);
    }
    void Update()
    {
        // Only the values 1 and 0 are acted on; any other value leaves the camera and
        // Connection_point_3 as they were.
        if (Connection_Bridge_Index_Int_Function.Connection_point_1 == 1)
        {
            ARcamera.SetActive(true);
            Connection_Bridge_Index_Bool_Function.Connection_point_3 = true;
        }
        if (Connection_Bridge_Index_Int_Function.Connection_point_1 == 0)
        {
            ARcamera.SetActive(false);
            Connection_Bridge_Index_Bool_Function.Connection_point_3 = false;
        }
    }

    public void Meldelin_AR()
	{
        // The branch depends on Connection_point_3, which Update keeps true exactly when
        // Connection_point_1 is 1. So in mode 0 a click enters AR, and otherwise it returns to the
        // index page.
        if (!Connection_Bridge_Index_Bool_Function.Connection_point_3)
        {
            Destroy_Object_function.Creating_Destroy_Object_function("IndexPanel");
            Destroy_Object_function.Creating_Destroy_Object_function_2("IndexPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("CheckInPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("HKARpanel");
            Destroy_Object_function.Creating_Destroy_Object_function("HKARTourPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("PackagePanel");
            Destroy_Object_function.Creating_Destroy_Object_function("ShowcasePanel");
            Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("AnimationPage_1");

            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/close_ar", "MeldelinButton");

            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/ar_watermark", "Footer_Image");

            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("FooterImage_01", new Color(247f/ 255f, 79 / 255f, 92f / 255f, 1f));
            Connection_Bridge_Index_Bool_Function.Connection_point_2 = false;
            Connection_Bridge_Index_Int_Function.Connection_point_1 = 1;
            ARcamera.SetActive(true);
            Connection_Bridge_Index_Bool_Function.Connection_point_3 = true;
        }
		else
		{
            // With the mode set to 0 first, Update would also hide the camera on the next frame
            // even without the explicit SetActive below.
            Connection_Bridge_Index_Int_Function.Connection_point_1 = 0;
            Destroy_Object_function.Creating_Destroy_Object_function("AboutPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("AlbumPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("LogoPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanel");
            Destroy_Object_function.Creating_Destroy_Object_function("AnimationPage_1");

            Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/IndexPanel", "PageContainer");
            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/ar_icon", "MeldelinButton");
            Sprite_and_color_Object_function.Creating_Sprite_function_4("Image/UI/footer", "Footer_Image");
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("FooterImage_01", new Color(255f, 255f, 255f, 1f));
            ARcamera.SetActive(false);
            Connection_Bridge_Index_Bool_Function.Connection_point_3 = false;
        }
    }
}
