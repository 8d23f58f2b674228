/*
 * Same timing as Pop_Page with a different label string: three identical text writes at 0.3, 0.6
 * and 0.9 seconds, then at one second both popup names go to Destroy_Object_function.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pop_Page_1 : MonoBehaviour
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
        Text.text = "儲存中";
    }
    public void Text_Update_2()
    {
        Text.text = "儲存中";
    }
    public void Text_Update_3()
    {
        Text.text = "儲存中";
    }
    public void Close_Pop_Pages()
    {
        belvatec.Destroy_Object_function.Creating_Destroy_Object_function("Pop_Page");
        belvatec.Destroy_Object_function.Creating_Destroy_Object_function("Pop_Page_1");
    }
}
