/*
 * Builds the album screen for whichever key another screen left in Connection_point_3. Start
 * raises the shared Connection_point_2 flag, makes the header image transparent white, and then
 * ContentPage fills in a logo and a row of numbered image entries. Each key has its own fixed
 * image count and its own resource folder. The back button destroys the AlbumPanel object and
 * lowers the flag again. Every target is passed to the helpers as a name string, such as
 * "AlbumPanel_Image" or "SlidePanel".
 */
using UnityEngine;
using UnityEngine.UI;

public class AlbumPanel : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// This is set first, and FacebookLink ignores mouse-downs while it is true, so its link
		// cannot open while this panel has the flag raised.
		belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_2 = true;
		// Alpha 0 keeps the header invisible until a key matches. With no matching key, or a null
		// Connection_point_3 (string == with null just returns false), it stays invisible.
		belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function ("AlbumPanel_Image", new Color (1, 1, 1, 0));
		// Content is built once, here, and is not rebuilt if Connection_point_3 changes while the
		// panel is open.
		ContentPage ();
	}
	
	// Update is called once per frame
	public void Update(){
		// This runs every frame. The component's own gameObject is non-null while the script is
		// running, so the message is written to the log on each frame.
		if (this.gameObject != null) {
			Debug.Log ("Hello World");
		}
	}

	/// <summary>
	/// The button is identified by its GameObject name, and only "BackButton" has any effect here.
	/// </summary>
	public void ClickButton(Button button){
		if (button.name == "BackButton") {
			// Removes the panel by name, then clears the flag so that FacebookLink responds to
			// mouse-downs again.
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("AlbumPanel");
			belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_2 = false;
		}
	}
	/// <summary>
	/// Each key has its own if rather than else if, so every comparison is evaluated. The keys are
	/// distinct strings, though, so at most one branch acts. A matching branch turns the header
	/// opaque white and loads the key's logo into AlbumPanel_Image. Then, for i from 1 to that
	/// branch's count, it passes the AlbumPanelImage prefab path, "SlidePanel" and the name
	/// AlbumPanelImage_i to the sub-page helper, and passes sprite i from the key's folder to that
	/// same name. Adding a key means copying a branch and supplying the logo and the numbered
	/// sprites as resources.
	/// </summary>
	public void ContentPage(){
		if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_taltevex") {
			// Alpha goes from the 0 set in Start to 1, so the logo loaded next is visible.
			belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function ("AlbumPanel_Image", Color.white);
			belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2 ("ARStudioLogo/logo_taltevex", "AlbumPanel_Image");
			// Image count per brand is fixed here, and a sprite resource named 1..6 must exist
			// under ARStudio/image_taltevex.
			for (int i = 1; i <= 6;i++){
				// The sub-page call comes before the sprite call because the sprite call addresses
				// AlbumPanelImage_i by the name this call has just been given.
				belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2 ("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
				// The sprite path is the album key plus the index, e.g. i = 3 gives
				// ARStudio/image_taltevex/3.
				belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4 ("ARStudio/image_taltevex/" + i, "AlbumPanelImage_" + i);
			}
		}
		// Five entries, AlbumPanelImage_1 to AlbumPanelImage_5, read sprites
		// ARStudio/image_belnetia/1 to /5.
		if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_belnetia") {
			belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function ("AlbumPanel_Image", Color.white);
			belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2 ("ARStudioLogo/logo_belnetia", "AlbumPanel_Image");
			// The count here is 5 against 6 for the first key, so folder and count have to be kept
			// in step per key.
			for (int i = 1; i <= 5;i++){
				belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2 ("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
				belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4 ("ARStudio/image_belnetia/" + i, "AlbumPanelImage_" + i);
			}
		}
		// Five entries, with sprites ARStudio/image_qualazo/1 to /5.
		if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_qualazo") {
			belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function ("AlbumPanel_Image", Color.white);
			belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2 ("ARStudioLogo/logo_qualazo", "AlbumPanel_Image");
			for (int i = 1; i <= 5;i++){
				belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2 ("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
				belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4 ("ARStudio/image_qualazo/" + i, "AlbumPanelImage_" + i);
			}
		}
		// Five entries, with sprites ARStudio/image_dortavik/1 to /5.
		if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_dortavik") {
			belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function ("AlbumPanel_Image", Color.white);
			belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2 ("ARStudioLogo/logo_dortavik", "AlbumPanel_Image");
			for (int i = 1; i <= 5;i++){
				belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2 ("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
				belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4 ("ARStudio/image_dortavik/" + i, "AlbumPanelImage_" + i);
			}
		}
        // Four entries only: i runs 1 to 4, so AlbumPanelImage_4 and ARStudio/image_talravio/4 are
        // the last ones requested.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_talravio") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_talravio", "AlbumPanel_Image");
            for (int i = 1; i <= 4; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_talravio/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Logo only. This key creates no image entries, so nothing is added under SlidePanel for
        // it.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_taltaza") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_taltaza", "AlbumPanel_Image");
        }
        // Same pattern, but with the smallest count of any branch that adds images.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_solbeno") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_solbeno", "AlbumPanel_Image");
            // Two images only, ARStudio/image_solbeno/1 and /2.
            for (int i = 1; i <= 2; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_solbeno/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Five entries, with sprites ARStudio/image_inky/1 to /5.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_inky") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_inky", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_inky/" + i, "AlbumPanelImage_" + i);
            }
        }
        // The key is image_privino, but the logo resource requested is logo_privinolee. The images
        // still come from ARStudio/image_privino/1 to /5.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_privino") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_privinolee", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_privino/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Five entries, with sprites ARStudio/image_ralvoto/1 to /5.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_ralvoto") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_ralvoto", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_ralvoto/" + i, "AlbumPanelImage_" + i);
            }
        }
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_alnorix") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            // The logo name does not follow the album key here either; images still come from
            // ARStudio/image_alnorix.
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_obtaren", "AlbumPanel_Image");
            // Six entries, AlbumPanelImage_1 to AlbumPanelImage_6.
            for (int i = 1; i <= 6; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_alnorix/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Four entries, with sprites ARStudio/image_ralralor/1 to /4.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_ralralor") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_ralralor", "AlbumPanel_Image");
            for (int i = 1; i <= 4; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_ralralor/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Four entries, with sprites ARStudio/image_teltanex/1 to /4.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_teltanex") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_teltanex", "AlbumPanel_Image");
            for (int i = 1; i <= 4; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_teltanex/" + i, "AlbumPanelImage_" + i);
            }
        }
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_quamevex") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            // The logo used is logo_zenlanex while the images come from image_quamevex.
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_zenlanex", "AlbumPanel_Image");
            // Five entries, AlbumPanelImage_1 to AlbumPanelImage_5.
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_quamevex/" + i, "AlbumPanelImage_" + i);
            }
        }
        // The key is image_roses, but the logo requested is logo_rfa. The five images come from
        // ARStudio/image_roses.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_roses") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_rfa", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_roses/" + i, "AlbumPanelImage_" + i);
            }
        }
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_evvidex") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_evvidex", "AlbumPanel_Image");
            // Six images, resources 1..6 under ARStudio/image_evvidex.
            for (int i = 1; i <= 6; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_evvidex/" + i, "AlbumPanelImage_" + i);
            }
        }
        // Five entries, with sprites ARStudio/image_lordezo/1 to /5.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_lordezo") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_lordezo", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_lordezo/" + i, "AlbumPanelImage_" + i);
            }
        }
        // This is the last key checked. If none of the comparisons above matched either, the
        // method ends without touching the panel.
        if (belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 == "image_wonderland") {
            belvatec.Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AlbumPanel_Image", Color.white);
            belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_wonderland", "AlbumPanel_Image");
            for (int i = 1; i <= 5; i++)
            {
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "SlidePanel", "AlbumPanelImage_" + i);
                belvatec.Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudio/image_wonderland/" + i, "AlbumPanelImage_" + i);
            }
        }
    }
}
