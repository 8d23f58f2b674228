/*
 * Shows the photo named by Connection_point_8 from the persistent data path as the Background
 * sprite. On Save or Share it copies the photo to the Android camera folder and registers it with
 * a native gallery class, or hands it to native iOS code. Each of the three buttons then destroys
 * the panel and clears Connection_point_4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using UnityEngine.Video;
using belvatec;
using System.Runtime.InteropServices;



public class RecordPanel : MonoBehaviour
{
    [DllImport("__Internal")]
    private static extern void IOS_OpenCamera(string path);

    // Start is called before the first frame update
    string myFolderLocation_1;
    string myFolderLocation_2;
    void Start()
    {


        // Copy target in the Android camera folder; myFolderLocation_2 is the source.
        myFolderLocation_1 = "/storage/emulated/0/DCIM/Camera/" + Connection_Bridge_Index_String_Function.Connection_point_8;
        myFolderLocation_2 = Application.persistentDataPath + "/" + Connection_Bridge_Index_String_Function.Connection_point_8;

        // action_function runs once, one second after Start, and reads the file at that time.
        Invoke("action_function", 1f);
    }

    public void ClickButton(Button button)
    {
        if (button.name == "BackButton")
        {

            Destroy_Object_function.Creating_Destroy_Object_function("RecordPanel");

            Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;
        }

        if (button.name == "SaveButton")
        {

            Ios_and_apk_function();

            // Save and Share run the same steps. The panel is destroyed only after the export call
            // returns, so an exception there skips the destroy and the flag reset.
            Destroy_Object_function.Creating_Destroy_Object_function("RecordPanel");

            Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;
        }
        if (button.name == "ShareButton")
        {

            Ios_and_apk_function();

            Destroy_Object_function.Creating_Destroy_Object_function("RecordPanel");

            Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;
        }






    }


    public void Ios_and_apk_function()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // File.Copy without overwrite throws IOException when the destination already exists,
            // for example when the same name is saved twice.
            File.Copy(myFolderLocation_2, myFolderLocation_1);

            AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject obj_Activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaObject gallery = new AndroidJavaObject("com.gallery_book.gallery.gallery_book.Book_Gallery");

            gallery.Call("galleryAddPic", obj_Activity, myFolderLocation_1);
        }

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOS_OpenCamera(myFolderLocation_2);
        }

    }


    public void action_function()
    {

        Image screenImg = GameObject.Find("Background").GetComponent<Image>();

        var image_screenshot = File.ReadAllBytes(Application.persistentDataPath + "/" + Connection_Bridge_Index_String_Function.Connection_point_8);

        // LoadImage replaces this size with the decoded image's own. On a 1080x1920 screen the
        // texture starts at 1075x1915, and the sprite rect uses those same screen-based sizes.
        Texture2D tex = new Texture2D(Screen.width - 5, Screen.height - 5, TextureFormat.RGB24, false);

        tex.filterMode = FilterMode.Trilinear;

        tex.LoadImage(image_screenshot);

        Sprite sp = Sprite.Create(tex, new Rect(0, 0, Screen.width - 5, Screen.height - 5), new Vector2(0, 0), 1);

        screenImg.sprite = sp;

    }

}
