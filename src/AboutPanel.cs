/*
 * Shows an information panel whose logo and two text fields are picked by the shared string
 * Connection_point_3. Start raises the shared flag
 * Connection_Bridge_Index_Bool_Function.Connection_point_2, gives the object named
 * "AboutPanel_Image" a fully transparent colour, then calls ContentPage. On a matching key,
 * ContentPage makes that image white, loads a logo sprite, and fills "AboutPanel_Text_1" and
 * "AboutPanel_Text_2" from the "XML/TextFormat" resource. ClickButton handles the back button: it
 * asks for "AboutPanel" to be destroyed and lowers the flag again. AlbumLink reads that same flag
 * and writes the same key string, so the two classes share this state.
 */
using UnityEngine;
using UnityEngine.UI;
using belvatec;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the first frame and Update on every frame
/// while the component is enabled. ClickButton takes the pressed Button as its argument.
/// </summary>
public class AboutPanel : MonoBehaviour
{
    /// <summary>
    /// The order is flag, then transparent image, then content, so a matching key's white colour
    /// comes after the transparent one.
    /// </summary>
    void Start()
    {
        // The flag is raised before any content is built. While it is true, AlbumLink.OnMouseDown
        // ignores clicks and opens no other subpage.
        Connection_Bridge_Index_Bool_Function.Connection_point_2 = true;
        // Alpha 0 is passed here. Only a matching key in ContentPage passes Color.white
        // afterwards, so with no match the image keeps this transparent colour.
        Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", new Color(1, 1, 1, 0));
        // Runs from Start, so the named UI objects must already exist and be active at that point,
        // since GameObject.Find only returns active objects.
        ContentPage();
    }

    /// <summary>
    /// Unity calls this on every frame while the component is enabled.
    /// </summary>
    public void Update()
    {
        // Inside a live component this.gameObject is its own object, so the check passes and the
        // message is written to the log on every frame.
        if (this.gameObject != null)
        {
            Debug.Log("Hello World");
        }
    }

    /// <summary>
    /// Only a button whose name is exactly "BackButton" does anything. String == is an ordinal,
    /// case-sensitive comparison, and other names fall through with no effect. A null button throws
    /// on button.name.
    /// </summary>
    public void ClickButton(Button button)
    {
        if (button.name == "BackButton")
        {
            // Removal goes through the object name "AboutPanel" rather than this.gameObject, so
            // renaming the panel's root object means changing this string too.
            Destroy_Object_function.Creating_Destroy_Object_function("AboutPanel");
            // Lowering the flag lets AlbumLink.OnMouseDown respond to clicks again; while it stays
            // true, every tap on an album link is ignored.
            Connection_Bridge_Index_Bool_Function.Connection_point_2 = false;
        }
    }

    /// <summary>
    /// Compares Connection_point_3 against a fixed list of keys. Each block is a separate if rather
    /// than else-if, but the keys are distinct, so at most one block runs. If the string is null or
    /// matches none, nothing changes and the image keeps the transparent colour from Start. Every
    /// block repeats four steps: opaque white colour, a sprite from "ARStudioLogo/logo_" plus a
    /// name, and two texts read with the key and with the key plus "_Eng".
    /// </summary>
    public void ContentPage()
    {
        // Example: with Connection_point_3 set to "image_apstudio", for instance by AlbumLink from
        // a clicked object's name, the sprite path is "ARStudioLogo/logo_apstudio" and the text
        // keys are "image_apstudio" and "image_apstudio_Eng".
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_apstudio")
        {
            // Passes opaque white in place of the alpha-0 colour given in Start, before the sprite
            // is set.
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            // The image object is addressed by its name "AboutPanel_Image", not by a field
            // reference.
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_apstudio", "AboutPanel_Image");
            // GameObject.Find returns null for a missing or inactive object, and GetComponent then
            // throws a NullReferenceException, so both text objects must exist and be active. The
            // XML call receives the resource path, "Package", 0, the key and 0.
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_apstudio", 0);
            // The second text reads the entry for the same key with "_Eng" appended, so each key
            // is looked up twice in XML/TextFormat.
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_apstudio_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_balloonhk")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_balloonhk", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_balloonhk", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_balloonhk_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_dearbell")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_dearbell", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_dearbell", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_dearbell_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_dearestgrace")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_dearestgrace", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_dearestgrace", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_dearestgrace_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_heydance")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_heydance", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_heydance", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_heydance_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_hkar")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_hkar", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_hkar", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_hkar_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_hopfimages")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_hopfimages", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_hopfimages", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_hopfimages_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_inky")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_inky", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_inky", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_inky_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_artistone")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_artistone", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artistone", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artistone_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_joman")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_joman", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_joman", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_joman_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_lungyu")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            // The key "image_lungyu" loads "logo_longroyal", so here the sprite name does not
            // follow the key. Check the path on its own when editing this case.
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_longroyal", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_lungyu", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_lungyu_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_artisttwo")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_artisttwo", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artisttwo", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artisttwo_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_mijosu")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_mijosu", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_mijosu", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_mijosu_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_artistthree")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_artistthree", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artistthree", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_artistthree_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_roses")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            // Likewise "image_roses" loads "logo_rfa" rather than a path built from its key.
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_rfa", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_roses", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_roses_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_seekseed")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_seekseed", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_seekseed", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_seekseed_Eng", 0);
        }
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_yeechoo")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_yeechoo", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_yeechoo", 0);
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_yeechoo_Eng", 0);
        }
        // Last case. A new entry needs a block like this one, with its own key, sprite path, and
        // the key's plain and "_Eng" text entries.
        if (Connection_Bridge_Index_String_Function.Connection_point_3 == "image_wonderland")
        {
            Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("AboutPanel_Image", Color.white);
            Sprite_and_color_Object_function.Creating_Sprite_function_2("ARStudioLogo/logo_wonderland", "AboutPanel_Image");
            GameObject.Find("AboutPanel_Text_1").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_wonderland", 0);
            // Text_2 again takes the "_Eng" variant of the key.
            GameObject.Find("AboutPanel_Text_2").GetComponent<Text>().text = Resources_XML_system_function.XML_Advance_Reading_InnerText_3_2("XML/TextFormat", "Package", 0, "image_wonderland_Eng", 0);
        }
    }
}
