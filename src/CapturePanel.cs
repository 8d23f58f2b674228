/*
 * Handles the capture screen's buttons by name. Capture plays a sound, names and takes a
 * screenshot, and half a second later swaps the four capture panels for a RecordPanel. BackButton
 * only removes the panels. The name stored in Connection_point_8 is what Android_device reads to
 * build the gallery path.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class CapturePanel : MonoBehaviour {

	private string url;

	private AudioSource PageContainer;

	public void ClickButton(Button button){
		if (button.name == "Capture") {
			// Invoke runs action_function_02 after 0.5 s, so everything else in this branch,
			// including the capture call, happens first.
			Invoke ("action_function_02",0.5f);
			PageContainer = GameObject.Find ("PageContainer").GetComponent<AudioSource> ();
			PageContainer.Play ();
			// The name comes from seconds since startup. For example, a Time.time of 12.5 gives
			// "12.5_screenshot.jpg", so captures made at different times get different names.
			belvatec.Connection_Bridge_Index_String_Function.Connection_point_8 = Time.time + "_screenshot.jpg";
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function_2 ("Capture");
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function_2 ("BackButton");
			// Connection_point_8 is set above, before this call reads it as the file name.
			ScreenCapture.CaptureScreenshot (belvatec.Connection_Bridge_Index_String_Function.Connection_point_8);
		}
		if (button.name == "BackButton") {
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_1");
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_2");
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_3");
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_4");
		}
		if (button.name == "ButtonPanel") {
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function_2 ("Panel");
		}
	}

	/// <summary>
	/// Invoke finds this method by its name string, so renaming it silently stops the call from
	/// ClickButton.
	/// </summary>
	public void action_function_02(){
		belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function ("Prefabs/Page/RecordPanel", "PageContainer");
		belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_1");
		belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_2");
		belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_3");
		belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("CapturePanel_4");
	}
}
