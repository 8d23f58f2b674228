/*
 * Shows the default camera feed on this object's renderer: Start creates a WebCamTexture, makes it
 * the material's main texture and plays it; pause, play and stop forward to it and need Start to
 * have run.
 */
using UnityEngine;

public class Camer : MonoBehaviour
{
    private WebCamTexture front;
    private Texture2D modWebCamTexture;
    private Texture2D grayWebCamtexture;

    // Use this for initialization
    void Start()
    {
        front = new WebCamTexture();
        modWebCamTexture = new Texture2D(800, 600);
        grayWebCamtexture = new Texture2D(800, 600);
        GetComponent<Renderer>().material.mainTexture = front;
        front.Play();
    }

    public void pause()
    {
        front.Pause();
    }
    public void play()
    {
        front.Play();
    }
    public void stop()
    {
        front.Stop();
    }
    public void gray()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
