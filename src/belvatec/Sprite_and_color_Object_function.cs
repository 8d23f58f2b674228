/*
 * Static helpers that swap the sprite or color of UI Image and Text components found by object
 * name. Sprites are loaded through Resources and only assigned when the load succeeds; otherwise
 * the missing name is logged. The variants differ only in the load path prefix and in whether the
 * Image is resized to the sprite or keeps its aspect.
 */
using UnityEngine;
using UnityEngine.UI;

namespace belvatec
{
    public class Sprite_and_color_Object_function
    {
        ////////////////////////// Sprite change method function   //////////////////////////

        public static void Creating_Image_Sprite_Change_function(string Sprite_name, string Target_Image)
        {
            //Change sprite.
            Sprite changeSprite = Resources.Load<Sprite>("Image/" + Sprite_name);
            // The target is an instantiated copy: Instantiate names clones with a "(Clone)"
            // suffix, so Target_Image is the prefab's name. This lookup runs even when the sprite
            // fails to load.
            Image Target_Image_Name = GameObject.Find(Target_Image + "(Clone)").GetComponent<Image>();

            if (changeSprite != null)
            {
                Target_Image_Name.sprite = changeSprite;
                // SetNativeSize resizes the Image's RectTransform to the sprite's pixel size.
                Target_Image_Name.SetNativeSize();
            }
            else
                Debug.Log("Cannot find Page:" + Sprite_name);
        }

        //////////////////////////  Sprite  //////////////////////////

        public static void Creating_Sprite_function(string NameSprite, string DisplayImage)
        {
            // Loads from Image/UI/, a different folder from the one the method above uses.
            Sprite imageSprite = Resources.Load<Sprite>("Image/UI/" + NameSprite);
            if (imageSprite != null)
            {
                Image newImage = GameObject.Find(DisplayImage).GetComponent<Image>();
                newImage.sprite = imageSprite;
            }
            else
                Debug.Log("Cannot find Image:" + NameSprite);
        }

        /////////////////////////////////  Using method of Sprite   /////////////////////////////////

        public static void Creating_Sprite_function_2(string NameSprite, string DisplayImage)
        {
            // NameSprite is a full path inside Resources with no prefix. Functions 3 and 4 load
            // the same way.
            Sprite imageSprite = Resources.Load<Sprite>(NameSprite);
            if (imageSprite != null)
            {
                Image newImage = GameObject.Find(DisplayImage).GetComponent<Image>();
                newImage.sprite = imageSprite;
            }
            else
                Debug.Log("Cannot find Image:" + NameSprite);
        }

        //////////////////////////  Sprite-02 //////////////////////////

        public static void Creating_Sprite_function_3(string NameSprite, string DisplayImage)
        {
            Sprite imageSprite = Resources.Load<Sprite>(NameSprite);
            if (imageSprite != null)
            {
                Image newImage = GameObject.Find(DisplayImage).GetComponent<Image>();
                newImage.sprite = imageSprite;
                // Unlike function 2, this also gives the Image the sprite's native size.
                newImage.SetNativeSize();
            }
            else
                Debug.Log("Cannot find Image:" + NameSprite);
        }

        //////////////////////////  Sprite-03 //////////////////////////

        public static void Creating_Sprite_function_4(string NameSprite, string DisplayImage)
        {
            Sprite imageSprite = Resources.Load<Sprite>(NameSprite);
            if (imageSprite != null)
            {
                Image newImage = GameObject.Find(DisplayImage).GetComponent<Image>();
                newImage.sprite = imageSprite;
                // Keeps the RectTransform size but draws the sprite inside it at its original
                // aspect ratio.
                newImage.preserveAspect = true;
            }
            else
                Debug.Log("Cannot find Image:" + NameSprite);
        }

        //////////////////////////  Color Function ( Image)  //////////////////////////

        public static void Creating_Color_Object_Image_Method_function(string Color_Object, Color Color_Value)
        {
            //Color change Background.
            GameObject Bg1 = GameObject.Find(Color_Object);
            // Sets the Image's tint, which multiplies the sprite's colors, so the object must
            // carry an Image.
            Bg1.GetComponent<Image>().color = Color_Value;
        }

        //////////////////////////  Color Function (Text)  //////////////////////////

        public static void Creating_Color_Object_Text_Method_function(string Color_Object, Color Color_Value)
        {
            //Color change Text.
            GameObject Bg1 = GameObject.Find(Color_Object);
            // Does the same as the method above for a legacy UI Text component.
            Bg1.GetComponent<Text>().color = Color_Value;
        }
    }
}
