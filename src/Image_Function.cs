using UnityEngine;
using UnityEngine.UI;

public class Image_Function : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Has no effect when called.
    /// </summary>
    public void Button_setting(Button button)
    {

    }
}
