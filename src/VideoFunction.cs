using UnityEngine;
using UnityEngine.Video;

public class VideoFunction : MonoBehaviour
{
    public VideoPlayer video;
    // Start is called before the first frame update
    void Start()
    {
        // video must be assigned in the Inspector. It starts once, when this object starts.
        video.Play();
    }

    // Update is called once per frame
    void Update()
    {

    }




}
