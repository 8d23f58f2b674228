using System.IO;
using UnityEngine;
using UnityEngine.UI;
using belvatec;


/// <summary>
/// These buttons copy the file named by Connection_point_8 between the camera folder and the
/// persistent data path, and report the result in Text.
/// </summary>
public class TestScript : MonoBehaviour
{

    public Text Text;


    public string myFolderLocation_1;
    public string myFolderLocation_2;

    void Start()
    {
        myFolderLocation_1 = "/storage/emulated/0/DCIM/Camera/" + Connection_Bridge_Index_String_Function.Connection_point_8;


        myFolderLocation_2 = Application.persistentDataPath + "/" + Connection_Bridge_Index_String_Function.Connection_point_8;

    }



    // Update is called once per frame
    void Update()
    {




    }




    public void ClickButton(Button button)
    {

        // abc_1 copies from the camera folder into app storage. abc_2 and abc_3 both copy from app
        // storage into the camera folder.
        if (button.name == "abc_1")
        {
            if (File.Exists(myFolderLocation_1))
            {
                // The success text is set before the copy; a failed copy replaces it with the bad
                // result.
                Text.text = "good result :myFolderLocation_1";

                try
                {
                    // File.Copy without overwrite throws when the destination file already exists,
                    // so repeating a button press on the same name hits that case.
                    File.Copy(myFolderLocation_1, myFolderLocation_2);

                }
                catch (IOException)
                {
                    Text.text = "bad result :myFolderLocation_1";
                }

            }
            else
            {
                Text.text = "this worth of th time";

            }




        }

        if (button.name == "abc_2")
        {
            if (File.Exists(myFolderLocation_2))
            {
                Text.text = "good result :myFolderLocation_2";

                try
                {
                    File.Copy(myFolderLocation_2, myFolderLocation_1);

                }
                catch (IOException)
                {


                    Text.text = "bad result :myFolderLocation_2";
                }


            }
            else
            {
                Text.text = "this worth of th time";

            }
        }

        if (button.name == "abc_3")
        {
            if (File.Exists(myFolderLocation_2))
            {
                Text.text = "good result :myFolderLocation_2";
                try
                {
                    File.Copy(myFolderLocation_2, myFolderLocation_1);

                }
                catch (IOException)
                {


                    Text.text = "bad result :myFolderLocation_2";
                }


            }
            else
            {
                Text.text = "this worth of th time";

            }

        }




    }

}
