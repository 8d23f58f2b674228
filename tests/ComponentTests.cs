// Components that other scenes carry, each on a GameObject of its own, driven by the frame loop;
// and the phone helpers.
using System;
using System.IO;
using System.Xml;
using belvatec;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Vuforia;
using Xunit;

/// <summary>
/// Most tests build their objects by hand after App.Start(scene: false) and advance time with
/// EngineLoop.Run or Step. A few use the full scene.
/// </summary>
public class ComponentTests
{
    [Fact]
    public void Slide_panel_snaps_the_nearest_item_and_advances_every_three_seconds()
    {
        App.Start(scene: false);
        var view = new GameObject("View");
        // Items are centred at 540 + 1080 * i, so a content x of -1620 puts Item_1 (1620) on
        // Centre. Content starts 200 off that.
        GameObject content = App.Child("Content", view, -1620 + 200);
        App.Child("Centre", view);
        for (int i = 0; i < 5; i++) App.Child("Item_" + i, content, 540 + 1080 * i);
        var slide = view.AddComponent<SlidePanel>();
        slide.Panel = "Content";
        slide.Centre = "Centre";
        slide.Image = new[] { "Item_0", "Item_1", "Item_2", "Item_3", "Item_4" };
        EngineLoop.Run(0.6f);
        // The nearest item, Item_1, has been snapped to the centre by 0.6 s.
        Assert.Equal(-1620, content.transform.localPosition.x);
        // View ends up with a ScrollRect whose content is the object named by Panel.
        Assert.Same(content.transform, view.GetComponent<ScrollRect>().content);
        EngineLoop.Run(5.5f);
        // After 5.5 s more the content has moved one item on: Item_2 at 2700 - 2700 = 0.
        Assert.Equal(-2700, content.transform.localPosition.x);
    }

    /// <summary>
    /// Returns TouchPanel, whose x the tests read. Its four cards sit at 0, 1080, 2160 and 3240.
    /// </summary>
    static GameObject Carousel(bool automatic)
    {
        App.Start(scene: false);
        var view = new GameObject("Carousel");
        GameObject panel = App.Child("TouchPanel", view);
        var touch = view.AddComponent<Object_Touch>();
        touch.Centre = App.Child("TouchCentre", view);
        touch.Panel = panel;
        for (int i = 0; i < 4; i++) touch.Object.Add(App.Child("Card_" + i, panel, 1080 * i));
        touch.Automatic = automatic;
        touch.TimeSwipe = 2;
        return panel;
    }

    [Fact]
    public void Swipe_carousel_moves_to_the_next_or_previous_item_and_wraps()
    {
        Transform panel = Carousel(false).transform;
        EngineLoop.Run(1.5f);
        // With no drag, the panel stands at -1080 after 1.5 s, putting card 1 on the centre.
        Assert.Equal(-1080, panel.localPosition.x, 0);
        // A leftward drag of 700 moves one card forward, to -2160.
        App.Do("drag Carousel -700", "wait 1.5");
        Assert.Equal(-2160, panel.localPosition.x, 0);
        App.Do("drag Carousel 700", "wait 1.5", "drag Carousel 700", "wait 1.5");
        // Past the first item it jumps to its twin at the other end.
        Assert.Equal(-2160, panel.localPosition.x, 0);
        // The automatic carousel reaches -2160 after 4 s with no drag, two cards on from its
        // start.
        Transform automatic = Carousel(true).transform;
        EngineLoop.Run(4);
        Assert.Equal(-2160, automatic.localPosition.x, 0);
    }

    [Fact]
    public void Logo_spins_and_a_tap_plays_its_video_or_opens_its_link()
    {
        App.Start();
        Transform logo = App.Find("Logo_Video").transform;
        float y = logo.eulerAngles.y;
        EngineLoop.Run(10 * EngineLoop.FixedStep);
        // Ten fixed steps turn the logo 10 degrees about y. set_movement_stop holds the angle and
        // set_movement_move resumes from it.
        Assert.Equal(y + 10, logo.eulerAngles.y, 2);
        logo.GetComponent<Logo2>().set_movement_stop();
        EngineLoop.Run(10 * EngineLoop.FixedStep);
        Assert.Equal(y + 10, logo.eulerAngles.y, 2);
        logo.GetComponent<Logo2>().set_movement_move();
        EngineLoop.Run(10 * EngineLoop.FixedStep);
        Assert.Equal(y + 20, logo.eulerAngles.y, 2);
        // Logo_Video plays the intro movie with CancelOnInput and Logo_Link opens the site, both
        // seen in the stub log.
        App.Do("tap Logo_Video", "tap Logo_Link");
        Assert.True(App.Logged("Handheld.PlayFullScreenMovie: Movie/venue_intro.mp4 (CancelOnInput)"));
        Assert.True(App.Logged("Application.OpenURL: http://app.example/Venue201708/"));
        App.Do("click MeldelinButton");
        // On entering AR, the camera's focus component starts with isFocusing false.
        Assert.False(App.Find("ARCamera").GetComponent<ARCamera_Focus>().isFocusing);
    }

    [Fact]
    public void Camera_focus_asks_for_continuous_autofocus_every_half_second()
    {
        App.Start(scene: false);
        new GameObject("ARCamera").AddComponent<ARCamera_Focus>();
        // After the first frame continuous autofocus is requested while m_bIsFocus is still false.
        // By 0.5 s it is true.
        EngineLoop.Step();
        Assert.Equal(CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO, CameraDevice.Instance.Mode);
        Assert.False(ARCamera_Focus.m_bIsFocus);
        EngineLoop.Run(0.5f);
        Assert.True(ARCamera_Focus.m_bIsFocus);
    }

    [Fact]
    public void Webcam_view_shows_the_camera_and_pauses_plays_and_stops()
    {
        App.Start(scene: false);
        var go = new GameObject("Screen");
        var renderer = go.AddComponent<Renderer>();
        var camer = go.AddComponent<Camer>();
        // The first frame puts a WebCamTexture on the Renderer's material and plays it. pause,
        // play and stop then toggle isPlaying.
        EngineLoop.Step();
        var feed = (WebCamTexture)renderer.material.mainTexture;
        Assert.True(feed.isPlaying);
        camer.pause();
        Assert.False(feed.isPlaying);
        camer.play();
        Assert.True(feed.isPlaying);
        camer.stop();
        Assert.False(feed.isPlaying);
    }

    [Fact]
    public void Xml_dump_logs_the_text_of_every_node()
    {
        App.Start(scene: false);
        // The asset is loaded through Resources. Each node's text is logged with its trailing
        // newline, in both languages.
        new GameObject("Dump").AddComponent<GetXmlNode>().GameAsset = Resources.Load<TextAsset>("XML/TextFormat");
        EngineLoop.Step();
        Assert.True(App.Logged("Inky 是本場地的合作夥伴，歡迎到攤位參觀。\n"));
        Assert.True(App.Logged("Inky is a partner of the venue; visit its stand.\n"));
    }

    [Fact]
    public void Start_up_helpers_show_their_panel_and_play_their_video()
    {
        App.Start(scene: false);
        var panel = new GameObject("Mother");
        panel.SetActive(false);
        new GameObject("Helpers").AddComponent<MotherPanel>().MotherPanel_1 = panel;
        var video = new GameObject("Video").AddComponent<VideoPlayer>();
        new GameObject("Player").AddComponent<VideoFunction>().video = video;
        // One frame is enough for MotherPanel to activate its panel and for VideoFunction to play
        // its player.
        EngineLoop.Step();
        Assert.True(panel.activeSelf);
        Assert.True(video.isPlaying);
    }

    // A photo taken as the Player takes it: its name is in Connection_point_8, the file in app storage.
    static string TakePhoto()
    {
        App.Start();
        // Waiting 2 s lets the preview fill before SaveButton closes it.
        App.Do("click MeldelinButton", "found image_ballroom", "click Capture", "wait 2", "click SaveButton");
        return Connection_Bridge_Index_String_Function.Connection_point_8;
    }

    [Fact]
    public void Saved_photo_menu_shows_the_photo_and_save_closes_it()
    {
        TakePhoto();
        // After 1.1 s the menu's background is the 1080-wide shot, placed under
        // SubPage_Social_media_content.
        Tracking_Method_function.Creating_Tracking_2D_menu_repeating_function("SubPage_Social_media", "SubPage_Location_1", "SubPage_Location_2", "true");
        App.Do("wait 1.1");
        Assert.Equal(1080, App.Image("BackGround_Image").sprite.texture.width);
        Assert.Equal("SubPage_Social_media_content", App.Find("BackGround").transform.parent.name);
        // Saving shows Pop_Page, closes both subpages and leaves an Album_Button. The missing-file
        // message must not be logged.
        App.Do("click SubPage_Social_media_Button_Save");
        Assert.NotNull(App.Find("Pop_Page(Clone)"));
        Assert.Null(App.Find("SubPage_Social_media(Clone)"));
        Assert.Null(App.Find("SubPage_Location_1(Clone)"));
        Assert.NotNull(App.Find("Album_Button(Clone)"));
        Assert.False(App.Logged(" we can not find something"));
    }

    [Fact]
    public void Photo_copy_moves_the_saved_photo_and_reports_good_then_bad()
    {
        string photo = TakePhoto();
        var script = new GameObject("Copy").AddComponent<TestScript>();
        script.Text = new GameObject("Result").AddComponent<Text>();
        EngineLoop.Step();
        // Start derives both paths from the photo name: one in app storage, one under the phone's
        // camera folder.
        Assert.Equal(Application.persistentDataPath + "/" + photo, script.myFolderLocation_2);
        Assert.Equal("/storage/emulated/0/DCIM/Camera/" + photo, script.myFolderLocation_1);
        // The camera path is redirected to a temporary folder the desktop run can write.
        script.myFolderLocation_1 = Path.Combine(Directory.CreateTempSubdirectory().FullName, photo);
        // abc_1 while only the app-storage copy exists gives neither the good nor the bad text.
        script.ClickButton(App.Make<Button>("abc_1"));
        Assert.Equal("this worth of th time", script.Text.text);
        // abc_2 moves the app-storage file to the camera path. A second abc_2 finds no source and
        // reports bad.
        script.ClickButton(App.Make<Button>("abc_2"));
        Assert.Equal("good result :myFolderLocation_2", script.Text.text);
        Assert.True(File.Exists(script.myFolderLocation_1));
        script.ClickButton(App.Make<Button>("abc_2"));
        Assert.Equal("bad result :myFolderLocation_2", script.Text.text);
        // File.Delete raises no error for a missing file, so this holds whether or not a copy is
        // left. abc_1 then moves the camera file back.
        File.Delete(script.myFolderLocation_2);
        script.ClickButton(App.Make<Button>("abc_1"));
        Assert.Equal("good result :myFolderLocation_1", script.Text.text);
        Assert.True(File.Exists(script.myFolderLocation_2));
    }

    [Fact]
    public void Phone_helpers_hand_on_the_saved_photo()
    {
        string photo = TakePhoto();
        // APK_device builds the gallery Java object and calls galleryAddPic with the current
        // activity and the camera-folder path, seen in the stub log.
        new GameObject("Android").AddComponent<Android_device>().APK_device();
        Assert.True(App.Logged("AndroidJavaObject: new com.gallery_book.gallery.gallery_book.Book_Gallery()"));
        Assert.True(App.Logged("AndroidJavaObject: com.gallery_book.gallery.gallery_book.Book_Gallery.galleryAddPic(com.unity3d.player.UnityPlayer.currentActivity, /storage/emulated/0/DCIM/Camera/" + photo + ")"));
        // OpenCamera logs the missing-file message only once the photo is gone from
        // persistentDataPath.
        new IOS_device().OpenCamera();
        Assert.False(App.Logged(" we can not find something"));
        File.Delete(Path.Combine(Application.persistentDataPath, photo));
        new IOS_device().OpenCamera();
        Assert.True(App.Logged(" we can not find something"));
    }

    [Fact]
    public void Post_leaves_the_answer_in_Data_Check_Point()
    {
        App.Start(scene: false);
        var host = new GameObject("Web").AddComponent<WWW_connection_Function>();
        ContentServer server = App.Server();
        try
        {
            // Four name/value pairs are posted. The server's answer "1" lands in Data_Check_Point,
            // and check_point reads "false" after a good answer.
            host.StartCoroutine(WWW_connection_Function.WWW_Post_Function("http://app.example/Venue201708/FormSubmit.asp", "FirstName", "Amy", "Phone", "912", "Email", "a@mail.example", "UUID", "x"));
            EngineLoop.Step();
            Assert.Equal("1", WWW_connection_Function.Data_Check_Point);
            Assert.Equal("false", WWW_connection_Function.check_point);
            Assert.Equal("912", server.Registrations[0]["Phone"]);
        }
        finally
        {
            server.Stop();
        }
        // With the server stopped the same post gets no answer from it, and check_point becomes
        // "true".
        host.StartCoroutine(WWW_connection_Function.WWW_Post_Function("http://app.example/Venue201708/FormSubmit.asp", "a", "1", "b", "2", "c", "3", "d", "4"));
        EngineLoop.Step();
        Assert.Equal("true", WWW_connection_Function.check_point);
    }

    [Fact]
    public void Xml_writing_names_the_element_by_its_title()
    {
        App.Start(scene: false);
        Application.dataPath = Directory.CreateTempSubdirectory().FullName;
        // Each call writes its own file under dataPath, moved to a temporary folder above. The
        // element under the Package root is named by the fourth argument and holds the fifth as
        // text.
        Resources_XML_system_function.XML_Basic_Writing_1("one.xml", "Package", "unused", "image_inky", "Inky");
        Resources_XML_system_function.XML_Basic_Writing_1("two.xml", "Package", "unused", "image_club", "Club");
        var doc = new XmlDocument();
        doc.Load(Path.Combine(Application.dataPath, "two.xml"));
        Assert.Equal("Club", doc.SelectSingleNode("/Package/image_club").InnerText);
    }

    [Fact]
    public void Horizon_adjustment_turns_toward_the_reference_z_angle()
    {
        App.Start(scene: false);
        var device = new GameObject("Device");
        new GameObject("Assignment").transform.rotation = Quaternion.Euler(10, 20, 0);
        new GameObject("Change").transform.rotation = Quaternion.Euler(0, 0, 30);
        // One Step sets Time.deltaTime, and passing its inverse as the rate completes the turn in
        // one call. Device takes x and y from Assignment (10, 20) and z from Change (30).
        EngineLoop.Step();
        Camera_Control_function.Object_3D_Honrizon_Adjected_fuction_2("Device", "Assignment", "Change", 1 / Time.deltaTime);
        Vector3 e = device.transform.rotation.eulerAngles;
        Assert.Equal(10, e.x, 2);
        Assert.Equal(20, e.y, 2);
        Assert.Equal(30, e.z, 2);
    }
}
