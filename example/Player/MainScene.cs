// The host's part, not the project's code: the main scene, built in code as the engine would load
// it (engine scenes are not written), and the image targets the AR camera can recognise.
using System.Collections.Generic;
using Image_activate;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

public static class MainScene
{
    public static readonly string[] AlbumKeys = { "image_inky", "image_taltevex", "image_solbeno", "image_taltaza" };
    public static readonly string[] AboutKeys = { "image_apstudio", "image_hkar", "image_lungyu", "image_dearbell" };
    static readonly Dictionary<string, TrackableBehaviour> targets = new Dictionary<string, TrackableBehaviour>();

    public static void Build()
    {
        targets.Clear();
        var canvas = new GameObject("Canvas");
        GameObject pageContainer = Child("PageContainer", canvas);
        pageContainer.AddComponent<PageContainer>();
        pageContainer.AddComponent<AudioSource>();
        GameObject index = Object.Instantiate(Resources.Load<GameObject>("Prefabs/Page/IndexPanel"));
        index.name = "IndexPanel";
        index.transform.SetParent(pageContainer.transform, false);

        var arCamera = new GameObject("ARCamera");
        arCamera.AddComponent<Camera>();
        arCamera.AddComponent<ARCamera_Focus>();

        GameObject meldelin = Child("MeldelinButton", canvas);
        meldelin.AddComponent<Image>();
        var button = meldelin.AddComponent<MeldelinButton>();
        button.ARcamera = arCamera;
        meldelin.AddComponent<Button>().onClick.AddListener(button.Meldelin_AR);
        Child("Footer_Image", canvas).AddComponent<Image>();
        Child("FooterImage_01", canvas).AddComponent<Image>();

        new GameObject("Image_test").AddComponent<Image_test>();

        // What the camera shows to tap.
        var world = new GameObject("ARWorld");
        foreach (string key in AlbumKeys) Child(key, world).AddComponent<AlbumLink>();
        foreach (string key in AboutKeys) Child(key, world).AddComponent<AboutMeLink>();
        Child("FacebookLink", world).AddComponent<FacebookLink>().URL = "http://app.example/Venue201708/facebook";
        Logo("Logo_Video", "Video", "Movie/venue_intro.mp4", world, arCamera);
        Logo("Logo_Link", "Link", "http://app.example/Venue201708/", world, arCamera);
    }

    static GameObject Child(string name, GameObject parent)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    // Logo2 reads its camera in Awake, so the fields are set before the object wakes.
    static void Logo(string name, string kind, string url, GameObject parent, GameObject arCamera)
    {
        GameObject go = Child(name, parent);
        go.SetActive(false);
        var logo = go.AddComponent<Logo2>();
        logo.ARCamera = arCamera;
        logo.kind = kind;
        logo.URL = url;
        go.SetActive(true);
    }

    /// <summary>The image target of that name, made and started the first time it is asked for.</summary>
    public static TrackableBehaviour Target(string name)
    {
        if (!targets.TryGetValue(name, out TrackableBehaviour target))
        {
            var go = new GameObject(name);
            target = go.AddComponent<TrackableBehaviour>();
            target.TrackableName = name;
            go.AddComponent<Image_Tracking_handler>();
            targets[name] = target;
            EngineLoop.Step();
        }
        return target;
    }
}
