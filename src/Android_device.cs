/*
 * Passes a saved screenshot's path to Android Java code. Unity's current activity is fetched
 * through JNI, and the path is the fixed camera folder plus the file name CapturePanel stored in
 * Connection_point_8.
 */
using System.Timers;
using UnityEngine;
using UnityEngine.UI;

public class Android_device : MonoBehaviour {
	
	private string screenShotPath;

	private string myFolderLocation;
	private string myScreenshotLocation;

	[SerializeField]
	Text Pagecontainer_text;


	public void APK_device(){
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject gallery = new AndroidJavaObject ("com.gallery_book.gallery.gallery_book.Book_Gallery");
		// For example, the name "12.5_screenshot.jpg" gives
		// /storage/emulated/0/DCIM/Camera/12.5_screenshot.jpg.
		myScreenshotLocation = "/storage/emulated/0/DCIM/Camera/" + belvatec.Connection_Bridge_Index_String_Function.Connection_point_8;
		gallery.Call ("galleryAddPic", jo, myScreenshotLocation);
	}
}
