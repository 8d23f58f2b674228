using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;



public class Logo2 : MonoBehaviour
{
    private ARCamera_Focus ar_cam;
    public GameObject ARCamera;
    private bool movement = true;
    private float sensitivity = 0.4f;
    private Vector3 mousePos;
    private Vector3 mouseOffset;
    private Vector3 rotation1;
    private bool isRotate;
    public float rotateY = 1f;
    private float timer;
    public string kind = "None";
    public string URL = string.Empty;

    private void Awake()
    {
        ar_cam = ARCamera.GetComponent<ARCamera_Focus>();
        // rotation1 copies rotateY here. A later change to rotateY takes effect only when
        // set_movement_move runs.
        rotation1 = new Vector3(0, rotateY, 0);
        sensitivity = 0.8f;

    }

    public void set_movement_move()
    {
        movement = true;
        rotation1 = new Vector3(0, rotateY, 0);
    }

    public void set_movement_stop()
    {
        movement = false;
    }

    private void Update()
    {

        // The rotation is applied once per frame and is not scaled by deltaTime, so the spin speed
        // follows the frame rate. With rotateY = 1, that is 60 degrees per second at 60 fps and 30
        // degrees per second at 30 fps. set_movement_stop holds it still.
        if (movement)
        {
            transform.Rotate(rotation1);
        }

    }



    private void OnMouseDown()
    {
        isRotate = true;
        mousePos = Input.mousePosition;
        timer = 0f;
    }



    private void OnMouseUp()
    {
        isRotate = false;
        if (timer < 10f)
        {
            // kind is compared exactly. Only "Video" and "Link" do anything, so the default "None"
            // makes a tap do nothing.
            if (kind == "Video")
            {
                StartCoroutine(play());

            }
            else if (kind == "Link")
            {
                ar_cam.isFocusing = false;
                Application.OpenURL(URL);
            }
        }

        timer = 0f;
    }


    IEnumerator play()
    {
        Handheld.PlayFullScreenMovie(URL, Color.black, FullScreenMovieControlMode.CancelOnInput);



        yield return new WaitForSeconds(1f);

    }

}
