// The app's pages, run from the main scene the Player builds, through the Player's own commands.
using System;
using System.IO;
using System.Linq;
using belvatec;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts a new run with App.Start, drives it through the Player's command strings or
/// direct calls, and checks the scene by object names. Instantiated pages are looked up by their
/// "(Clone)" suffix.
/// </summary>
public class AppTests
{
    /// <summary>
    /// Read from the same Target.txt that App.Server hands the content server. Price target n is
    /// expected to show line n - 1: price2 shows Prices[1] and price4 shows Prices[3].
    /// </summary>
    static readonly string[] Prices = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Target.txt"));

    [Fact]
    public void AR_button_enters_and_leaves_AR()
    {
        App.Start();
        // Before any click the AR camera is absent. The first MeldelinButton click must create it,
        // drop IndexPanel and swap the button and footer sprites.
        Assert.Null(App.Find("ARCamera"));
        App.Do("click MeldelinButton");
        Assert.NotNull(App.Find("ARCamera"));
        Assert.Null(App.Find("IndexPanel"));
        Assert.Equal("close_ar", App.Image("MeldelinButton").sprite.name);
        Assert.Equal("ar_watermark", App.Image("Footer_Image").sprite.name);
        Assert.Equal(79 / 255f, App.Image("FooterImage_01").color.g, 3);
        // The second click toggles back. The index page returns as a clone under PageContainer, so
        // the lookup uses the "(Clone)" name.
        App.Do("click MeldelinButton");
        Assert.Null(App.Find("ARCamera"));
        Assert.Equal("PageContainer", App.Find("IndexPanel(Clone)").transform.parent.name);
        Assert.Equal("ar_icon", App.Image("MeldelinButton").sprite.name);
        Assert.Equal("footer", App.Image("Footer_Image").sprite.name);
        // Update follows Connection_point_1 every frame.
        Connection_Bridge_Index_Int_Function.Connection_point_1 = 1;
        // One Step is one frame, enough for Update to see the new value and enter AR without any
        // click.
        EngineLoop.Step();
        Assert.NotNull(App.Find("ARCamera"));
    }

    [Fact]
    public void Image_targets_open_their_pages_one_at_a_time()
    {
        App.Start();
        // "found" reports an image target by name. Finding iamge_price3 opens the first animation
        // page and stores 3 in Connection_point_2.
        App.Do("click MeldelinButton", "found iamge_price3");
        Assert.NotNull(App.Find("AnimationPage_1(Clone)"));
        Assert.Equal(3, Connection_Bridge_Index_Int_Function.Connection_point_2);
        // While that page is up, further targets open nothing: neither TargetPanel nor
        // CapturePanel_3 appears.
        App.Do("found image_inky", "found image_club");
        Assert.Null(App.Find("TargetPanel(Clone)"));
        Assert.Null(App.Find("CapturePanel_3(Clone)"));
        // Closing the animation page frees the camera, so the next target opens CapturePanel_2.
        App.Do("click AnimationPage_Button", "found image_65club_suite");
        Assert.NotNull(App.Find("CapturePanel_2(Clone)"));
        // An unknown target is ignored and the login target opens the check-in form. Each
        // CloseButton below clears the way for the next target.
        App.Do("click BackButton", "found image_unknown", "found ForLogin_vuforia");
        Assert.NotNull(App.Find("CheckInFormPanel(Clone)"));
        App.Do("click CloseButton", "found image_internal");
        Assert.NotNull(App.Find("CheckInFormPanelInternal(Clone)"));
        // A price page stays when its target is lost; only vendor pages close.
        App.Do("click CloseButton", "found image_price4", "lost image_price4");
        Assert.NotNull(App.Find("AnimationPage_1(Clone)"));
        // Connection_point_2 follows the latest price target, now 4.
        Assert.Equal(4, Connection_Bridge_Index_Int_Function.Connection_point_2);
    }

    [Fact]
    public void Vendor_detail_opens_and_closes_the_logo_panel()
    {
        App.Start();
        // The hkar target plays hkar_anim on Panel_Taget_6 and records the target name in
        // Connection_point_3.
        App.Do("click MeldelinButton", "found image_hkar");
        Assert.Equal("hkar_anim", App.Find("Panel_Taget_6").GetComponent<Animator>().state);
        Assert.Equal("image_hkar", Connection_Bridge_Index_String_Function.Connection_point_3);
        // Connection_point_2 of the bool bridge is expected true only while the logo panel from
        // DetailButton is open.
        App.Do("click DetailButton");
        Assert.NotNull(App.Find("LogoPanel(Clone)"));
        Assert.True(Connection_Bridge_Index_Bool_Function.Connection_point_2);
        App.Do("click BackButton");
        Assert.Null(App.Find("LogoPanel(Clone)"));
        Assert.False(Connection_Bridge_Index_Bool_Function.Connection_point_2);
        // Losing a vendor target closes its TargetPanel, unlike the price page in the previous
        // test.
        App.Do("lost image_hkar");
        Assert.Null(App.Find("TargetPanel(Clone)"));
    }

    [Fact]
    public void About_link_shows_the_vendor_logo_and_both_texts()
    {
        App.Start();
        // "tap" hits a link object by name. The key need not match the sprite name: image_lungyu
        // shows logo_longroyal, fully opaque, with one text in each language.
        App.Do("tap image_lungyu");
        Assert.Equal("logo_longroyal", App.Image("AboutPanel_Image").sprite.name);
        Assert.Equal(1, App.Image("AboutPanel_Image").color.a);
        Assert.StartsWith("Lungyu 是", App.Text("AboutPanel_Text_1"));
        Assert.StartsWith("Lungyu is", App.Text("AboutPanel_Text_2"));
        App.Do("click BackButton");
        Assert.Null(App.Find("AboutPanel(Clone)"));
        // An unknown key leaves the logo transparent.
        new GameObject("image_nobody").AddComponent<AboutMeLink>();
        App.Do("tap image_nobody");
        Assert.Equal(0, App.Image("AboutPanel_Image").color.a);
        Assert.Null(App.Image("AboutPanel_Image").sprite);
    }

    [Fact]
    public void Album_link_shows_its_images_and_ignores_taps_while_up()
    {
        App.Start();
        App.Do("tap image_taltevex");
        // The album for this key has six slides named 1 to 6. Each is 1080 wide, so index 5 is
        // centred at 540 + 5 * 1080 = 5940.
        Assert.Equal("logo_taltevex", App.Image("AlbumPanel_Image").sprite.name);
        Transform content = App.Find("SlidePanel").transform;
        Assert.Equal(6, content.childCount);
        Assert.Equal("6", App.Image("AlbumPanelImage_6").sprite.name);
        Assert.Equal(540 + 5 * 1080, content.GetChild(5).localPosition.x);
        // While the album is up, taps on other links open nothing: no AboutPanel, and the album
        // keeps its logo.
        App.Do("tap image_apstudio", "tap image_inky");
        Assert.Null(App.Find("AboutPanel(Clone)"));
        Assert.Equal("logo_taltevex", App.Image("AlbumPanel_Image").sprite.name);
        // After BackButton a second album key shows its own logo with an empty SlidePanel.
        App.Do("click BackButton", "tap image_taltaza");
        Assert.Equal("logo_taltaza", App.Image("AlbumPanel_Image").sprite.name);
        Assert.Equal(0, App.Find("SlidePanel").transform.childCount);
    }

    [Fact]
    public void Facebook_link_opens_its_URL_unless_a_panel_is_up()
    {
        App.Start();
        App.Do("tap FacebookLink");
        // The URL is seen only as the OpenURL line the stub logs.
        Assert.True(App.Logged("Application.OpenURL: http://app.example/Venue201708/facebook"));
        // Cleared so the next check sees only what the following taps log.
        EngineLoop.Log.Clear();
        // With a panel up from image_inky, the same tap must log no OpenURL at all.
        App.Do("tap image_inky", "tap FacebookLink");
        Assert.DoesNotContain(EngineLoop.Log, l => l.StartsWith("Application.OpenURL"));
    }

    [Fact]
    public void Price_page_shows_the_server_text_a_second_later()
    {
        ContentServer server = App.Server();
        // The finally block stops the server even when an assertion fails, so the next test can
        // start its own.
        try
        {
            App.Start();
            App.Do("click MeldelinButton", "found iamge_price2");
            Assert.NotNull(App.Find("ParticleAnimation"));
            // The text is still empty at 0.5 s and present by 1.1 s. So it arrives between those
            // times after the target is found.
            App.Do("wait 0.5");
            Assert.Equal("", App.Text("AnimationPageText"));
            App.Do("wait 0.6");
            Assert.Equal(Prices[1], App.Text("AnimationPageText"));
            // Closing the page returns to the AR camera, and a later price target fills the text
            // again after 1.1 s.
            App.Do("click AnimationPage_Button");
            Assert.Null(App.Find("AnimationPage_1(Clone)"));
            Assert.NotNull(App.Find("ARCamera"));
            App.Do("found image_price4", "wait 1.1");
            Assert.Equal(Prices[3], App.Text("AnimationPageText"));
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void Check_in_shows_the_visitor_number_and_remembers_it()
    {
        ContentServer server = App.Server();
        try
        {
            App.Start();
            // "type" fills an input field by name. The number typed into Password reaches the
            // server as Phone, and the first visitor gets number 1.
            App.Do("click MeldelinButton", "found ForLogin_vuforia", "type Username Amy", "type Password 91234567", "type Email amy@mail.example", "click SubmitButton");
            Assert.NotNull(App.Find("WaitPanel"));
            // WaitPanel shows until the answer arrives. By 2.1 s the answer text holds the number,
            // and intType 1 marks the visitor form.
            App.Do("wait 2.1");
            Assert.Equal("1", App.Text("AnswerText"));
            Assert.Equal("91234567", server.Registrations[0]["Phone"]);
            Assert.Equal("1", server.Registrations[0]["intType"]);
            // The next start goes straight to the number.
            App.Start(Application.persistentDataPath);
            App.Do("click CheckInButton", "wait 0.1");
            Assert.Null(App.Find("FormPanel"));
            Assert.Equal("1", App.Text("AnswerText"));
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void Internal_check_in_submits_and_closes_a_second_later()
    {
        ContentServer server = App.Server();
        try
        {
            App.Start();
            // The internal form takes no email. ThanksPanel shows at once, and exactly one
            // registration with intType 2 reaches the server.
            App.Do("click MeldelinButton", "found image_internal", "type Username Staff", "type Password 98765432", "click SubmitButton");
            Assert.NotNull(App.Find("ThanksPanel"));
            Assert.Equal("2", server.Registrations.Single()["intType"]);
            // The internal form closes itself one second after submitting.
            App.Do("wait 1");
            Assert.Null(App.Find("CheckInFormPanelInternal(Clone)"));
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void Index_pages_change_open_links_and_enter_AR()
    {
        App.Start();
        // PackageButton replaces IndexPanel. PackagePanelButton opens the package PDF URL and
        // LogoButton opens the logo panel.
        App.Do("click PackageButton");
        Assert.Null(App.Find("IndexPanel"));
        App.Do("click PackagePanelButton", "click BackButton", "click LogoButton");
        Assert.True(App.Logged("Application.OpenURL: http://app.example/Venue201708/WeddingPackage.pdf"));
        Assert.NotNull(App.Find("LogoPanel(Clone)"));
        // Each click acts in turn: a site URL, a level load, then the check-in page, which leaves
        // no index clone.
        App.Do("click BackButton", "click WebsiteButton", "click AlbumSceneButton", "click CheckInButton");
        Assert.True(App.Logged("Application.OpenURL: http://app.example/Venue201708/"));
        Assert.True(App.Logged("Application.LoadLevel: AlbumScene"));
        Assert.Null(App.Find("IndexPanel(Clone)"));
        // EnterARButton on the check-in page enters AR as MeldelinButton does, with the same
        // close_ar sprite.
        App.Do("click EnterARButton");
        Assert.Null(App.Find("CheckInPanel(Clone)"));
        Assert.NotNull(App.Find("ARCamera"));
        Assert.Equal("close_ar", App.Image("MeldelinButton").sprite.name);
        // Internal check-in closes to the white footer; a registered visitor's close goes back to the index.
        App.Do("found image_internal", "click CloseButton");
        Assert.Null(App.Find("CheckInFormPanelInternal(Clone)"));
        Assert.Equal(1, App.Image("FooterImage_01").color.g);
        // With Key given 1 through the saving helper, the login form's close must rebuild the
        // index and remove the AR camera.
        Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 1, "false");
        App.Do("found ForLogin_vuforia", "click CloseButton");
        Assert.NotNull(App.Find("IndexPanel(Clone)"));
        Assert.Null(App.Find("ARCamera"));
    }

    [Fact]
    public void Capture_takes_the_shot_then_opens_the_preview()
    {
        App.Start();
        // The club target opens a capture panel. Clicking ButtonPanel removes the object named
        // Panel.
        App.Do("click MeldelinButton", "found image_club", "click ButtonPanel");
        Assert.Null(App.Find("Panel"));
        // Capture plays the sound on PageContainer's AudioSource and removes Capture and
        // BackButton from the scene.
        App.Do("click Capture");
        Assert.True(App.Find("PageContainer").GetComponent<AudioSource>().isPlaying);
        Assert.Null(App.Find("Capture"));
        Assert.Null(App.Find("BackButton"));
        // Connection_point_8 holds the shot's file name, relative to persistentDataPath and ending
        // in _screenshot.jpg.
        string shot = Connection_Bridge_Index_String_Function.Connection_point_8;
        Assert.EndsWith("_screenshot.jpg", shot);
        Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, shot)));
        // Half a second later the preview replaces the capture panel.
        App.Do("wait 0.5");
        Assert.NotNull(App.Find("RecordPanel(Clone)"));
        Assert.Null(App.Find("CapturePanel_3(Clone)"));
        // From the preview, BackButton returns to AR. The next capture target's BackButton then
        // leaves no CapturePanel_4.
        App.Do("click BackButton", "found image_poollounge", "click BackButton");
        Assert.Null(App.Find("CapturePanel_4(Clone)"));
    }

    [Fact]
    public void Preview_shows_the_shot_and_save_closes_it()
    {
        App.Start();
        App.Do("click MeldelinButton", "found image_ballroom", "click Capture", "wait 0.5");
        // At 0.5 s the preview is up but Background has no sprite yet; a second later it holds the
        // shot.
        Assert.Null(App.Image("Background").sprite);
        App.Do("wait 1");
        Sprite shot = App.Image("Background").sprite;
        Assert.Equal(1920, shot.texture.height);
        Assert.Equal(1075, shot.rect.width);
        // SaveButton closes the preview and leaves Connection_point_4 false.
        App.Do("click SaveButton");
        Assert.Null(App.Find("RecordPanel(Clone)"));
        Assert.False(Connection_Bridge_Index_Bool_Function.Connection_point_4);
        // A desktop player takes neither the Android nor the iPhone export.
        Assert.DoesNotContain(EngineLoop.Log, l => l.Contains("galleryAddPic"));
    }

    [Fact]
    public void Pop_ups_show_their_text_and_close_both_after_a_second()
    {
        App.Start();
        // Both pop-ups are created directly, with no click. Each shows its own text by 0.4 s, and
        // both are gone by 1.05 s.
        Page_And_Subpage_function.Creating_SubPage_function_2("Pop_Page");
        Page_And_Subpage_function.Creating_SubPage_function_2("Pop_Page_1");
        App.Do("wait 0.4");
        Assert.Equal("已儲存", App.Text("Pop_Page_Text"));
        Assert.Equal("儲存中", App.Text("Pop_Page_1_Text"));
        App.Do("wait 0.65");
        Assert.Null(App.Find("Pop_Page(Clone)"));
        Assert.Null(App.Find("Pop_Page_1(Clone)"));
    }
}
