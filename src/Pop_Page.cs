/*
 * Shows a timed popup label: Start schedules three text updates at 0.3, 0.6 and 0.9 seconds, each
 * writing the same string, then at one second passes both popup names, this one and Pop_Page_1, to
 * Destroy_Object_function.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pop_Page : MonoBehaviour
{
    public Text Text;
    void Start()
    {
        Invoke("Text_Update_1", 0.3f);
        Invoke("Text_Update_2", 0.6f);
        Invoke("Text_Update_3", 0.9f);
        Invoke("Close_Pop_Pages", 1f);
    }
    public void Text_Update_1()
    {
        Text.text = "已儲存";
    }
    public void Text_Update_2()
    {
        Text.text = "已儲存";
    }
    public void Text_Update_3()
    {
        Text.text = "已儲存";
    }
    public void Close_Pop_Pages()
    {
        belvatec.Destroy_Object_function.Creating_Destroy_Object_function("Pop_Page");
        belvatec.Destroy_Object_function.Creating_Destroy_Object_function("Pop_Page_1");
    }
}
