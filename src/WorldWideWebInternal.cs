/*
 * Submits the same form as WorldWideWeb with intType=2, using the raw field values and device
 * identifier instead of saved ones. After submitting it switches from panel 0 to panel 1, then a
 * coroutine removes the internal form panel one second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using belvatec;

public class WorldWideWebInternal : MonoBehaviour
{
    public Text Username;
    public Text Password;
    public Text Email;
    public GameObject[] Panel = new GameObject[2];

    void Start()
    {
        // The loop starts at 1, so Panel[0] keeps its scene state and stays visible.
        for (int i = 1; i < Panel.Length; i++)
        {
            Panel[i].SetActive(false);
        }
        Debug.Log(SystemInfo.deviceUniqueIdentifier);
    }

    void Update()
    {

    }

    public void ClickButton(Button button)
    {

        if (button == button)
        {

            StartCoroutine(WWW_connection_Function.WWW_Get_Function("http://app.example/Venue201708/FormSubmit.asp", "FirstName=" + System.Uri.EscapeDataString(Username.text) + "&LastName=&Phone=" + System.Uri.EscapeDataString(Password.text) + "&Email=" + System.Uri.EscapeDataString(Email.text) + "&UUID=" + System.Uri.EscapeDataString(SystemInfo.deviceUniqueIdentifier)+"&intType=2"));
            Panel[0].SetActive(false);
            Panel[1].SetActive(true);
            StartCoroutine(ClosePanel());           
        }
    }
    IEnumerator ClosePanel()
    {
        // The wait uses scaled time, so panel 1 shows for one second before the form is destroyed.
        yield return new WaitForSeconds(1);
        Destroy_Object_function.Creating_Destroy_Object_function("CheckInFormPanelInternal");

    }
}
