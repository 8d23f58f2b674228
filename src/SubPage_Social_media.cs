/*
 * Shows a social-media sub-page over a background image and closes it when any of its buttons is
 * pressed. One second after Start, action_function builds the page, positions it, and loads an
 * image file from persistent storage into the background. Button_set chooses a branch by the
 * clicked button's name, and every branch ends up in Destroy_Object. Save and Album also open the
 * camera through IOS_device.
 */
using UnityEngine;
using UnityEngine.UI; 
using belvatec;

public class SubPage_Social_media : MonoBehaviour
{
  	public GameObject Active_Button;
    /// <summary>
    /// Holds the text "false" or "true"; Share flips it on each press, and both of its branches
    /// close the page the same way.
    /// </summary>
    private string check_button;
	private void Start()
	{
		check_button = "false";
		// The method is found by its name as a string, so renaming action_function silently stops
		// this call.
		Invoke("action_function",1f);	
	}
	
	public void Button_set(Button button)
    {              
		if(button.name == "SubPage_Social_media_Button_Cancel")
		{
			Destroy_Object();
		}
        
		if(button.name == "SubPage_Social_media_Button_Share")
		{
			if(check_button == "false")
			{
				Destroy_Object();
				check_button = "true";
			}
			else{
				Destroy_Object();
				check_button = "false";
			}
		}
		
		if(button.name == "SubPage_Social_media_Button_Save")
		{						
			// Pop_Page is not in Destroy_Object's list, so it stays after this page closes.
			Page_And_Subpage_function.Creating_SubPage_function_2("Pop_Page");						
			IOS_device plugin = new IOS_device();	
			plugin.OpenCamera();			
			Destroy_Object();
		}
		
		if(button.name == "SubPage_Social_media_Button_Album")
		{						
			IOS_device plugin = new IOS_device();	
			plugin.OpenCamera();			
			Destroy_Object();
		}
		
    }
	
	 /// <summary>
	 /// Closes the page by removing objects found by name, then creates Album_Button, so that
	 /// button appears after every close.
	 /// </summary>
	 public void Destroy_Object()
    {    		
        Destroy_Object_function.Creating_Destroy_Object_function("BackGround");			
		Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_A");
        Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_B");
        Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_C");		
		Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_D");
        Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_E");
        Destroy_Object_function.Creating_Destroy_Object_function("Image_feature_F");		
		Destroy_Object_function.Creating_Destroy_Object_function("SubPage_Location_1");
		Destroy_Object_function.Creating_Destroy_Object_function("SubPage_Location_2");										
		Destroy_Object_function.Creating_Destroy_Object_function("SubPage_Social_media");										
		Page_And_Subpage_function.Creating_SubPage_function_2("Album_Button");
    }
	
	public void action_function()
    {	
	   Page_And_Subpage_function.Creating_SubPage_function_3("BackGround", "SubPage_Social_media(Clone)", "SubPage_Social_media_content");	
       Object_2D_Control_function.Creating_position_Object_function_2("BackGround",new Vector2(0,0));												
	   Image Image_control = GameObject.Find("BackGround_Image").GetComponent<Image>();
       // ReadAllBytes throws if this file is missing, and the background then gets no sprite.
       var bytes = System.IO.File.ReadAllBytes(Application.persistentDataPath + "/" + Connection_Bridge_Index_String_Function.Connection_point_8);			
	   var texture = new Texture2D(Screen.width - 1,Screen.height - 1,TextureFormat.RGB24,false);
	   texture.filterMode = FilterMode.Trilinear;
	   texture.LoadImage(bytes);		
	   // LoadImage has already resized the texture to the decoded image, so this rect must fit
	   // inside it. For example, a 1080x1920 screen gives a 1079x1919 rect, with its pivot at the
	   // bottom-left and one pixel per unit.
	   Sprite newSprite = Sprite.Create(texture, new Rect(0, 0, Screen.width - 1,Screen.height - 1), new Vector2(0, 0), 1f);			
	   Image_control.sprite = newSprite;								    		      				    			   
    }	
}
