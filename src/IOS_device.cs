/*
 * Builds the path of the photo named by Connection_point_8 under the persistent data path and, on
 * an iPhone player with that file present, passes it to the native IOS_OpenCamera function.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.IO;
using belvatec;


public class IOS_device : MonoBehaviour
{

    /// <summary>
    /// __Internal binds to native code linked statically into the iOS player.
    /// </summary>
    [DllImport("__Internal")]
    private static extern void IOS_OpenCamera(string path);


    private string screenShotPath;

    public void OpenCamera()
    {
        screenShotPath =  Application.persistentDataPath + "/" + Connection_Bridge_Index_String_Function.Connection_point_8;

        // The method returns before the platform check unless the saved photo exists.
        if (!System.IO.File.Exists(screenShotPath))
        {
            Debug.Log(" we can not find something");
            return;
        }


        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // for ios phone
            Debug.Log(" we can not find something");
            IOS_OpenCamera(screenShotPath);
        }

    }

}
