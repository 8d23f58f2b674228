// The shared helpers of namespace belvatec, by their public calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using belvatec;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

public class HelperTests
{
    /// <summary>
    /// Creates a named object at a world position. y and z default to 0, so the flat tests give
    /// only x and everything they place lies on one line.
    /// </summary>
    static GameObject At(string name, float x, float y = 0, float z = 0)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    // A Resources folder of the test's own, for the helpers that load from folders the app leaves empty.
    static void OwnResources(string file, string text)
    {
        // Points Application.dataPath at a new, empty temporary directory on every call. A second
        // call in the same test would leave the first file behind under the old path, so each test
        // writes only one file.
        Application.dataPath = Directory.CreateTempSubdirectory().FullName;
        string path = Path.Combine(Application.dataPath, "Resources", file);
        // The file argument may contain folders, such as "XML/Levels.xml", so the directories
        // under Resources are created before the file is written.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    [Fact]
    public void Pages_are_made_under_their_parent_and_destroyed_by_name()
    {
        // Starts with the scene because PageContainer is never created by the test and must
        // already exist.
        App.Start();
        Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/LogoPanel", "PageContainer");
        // The instantiated prefab takes Unity's "(Clone)" suffix and is parented under the
        // container named by the second argument.
        Assert.Equal("PageContainer", App.Find("LogoPanel(Clone)").transform.parent.name);
        // This variant names the instance after its third argument, so it is found as "Picture"
        // and not "AlbumPanelImage(Clone)".
        Page_And_Subpage_function.Creating_custom_SubPage_function_2("Prefabs/AlbumPanelImage", "PageContainer", "Picture");
        Assert.NotNull(App.Find("Picture").GetComponent<Image>());
        // A prefab path that loads nothing is logged as "Cannot find Page:" plus the path, and the
        // call returns without throwing.
        Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/Nothing", "PageContainer");
        Assert.True(App.Logged("Cannot find Page:Prefabs/Page/Nothing"));
        Page_And_Subpage_function.Creating_SubPage_function_2("Album_Button");
        Assert.Equal("PageContainer", App.Find("Album_Button(Clone)").transform.parent.name);
        // Adds a child "Inner" so that Creating_SubPage_function_3 can be checked parenting by a
        // parent name and then a child name beneath it.
        App.Child("Inner", App.Find("LogoPanel(Clone)"));
        Page_And_Subpage_function.Creating_SubPage_function_3("BackGround", "LogoPanel(Clone)", "Inner");
        Assert.Equal("Inner", App.Find("BackGround").transform.parent.name);
        Object_2D_Control_function.Creating_position_Object_function_2("BackGround", new Vector2(30, 40));
        // The Vector2 goes into localPosition, so y of 40 comes from the second component.
        Assert.Equal(40, App.Find("BackGround").transform.localPosition.y);
        // Passing "LogoPanel" without the suffix still removes "LogoPanel(Clone)", together with
        // BackGround, which sits two levels below it. Destroying "Nothing" must not throw.
        Destroy_Object_function.Creating_Destroy_Object_function("LogoPanel");
        Destroy_Object_function.Creating_Destroy_Object_function_2("Picture");
        Destroy_Object_function.Creating_Destroy_Object_function("Nothing");
        Assert.Null(App.Find("LogoPanel(Clone)"));
        Assert.Null(App.Find("BackGround"));
        Assert.Null(App.Find("Picture"));
    }

    [Fact]
    public void Xml_is_read_by_levels_and_indexes_and_written_with_attributes()
    {
        // With no scene, only objects the test makes itself exist.
        App.Start(scene: false);
        // Two Group elements under Root: the first has attributes name and size and nests
        // Item/Leaf with the text "deep", the second has name="b" and the text "two".
        OwnResources("XML/Levels.xml", "<Root><Group name=\"a\" size=\"1\"><Item><Leaf>deep</Leaf></Item></Group><Group name=\"b\">two</Group></Root>");
        var shown = App.Make<Text>("Shown");
        // Index 1 picks Root's second child. Its name is returned and also written into the Shown
        // text followed by a newline.
        Assert.Equal("Group", Resources_XML_system_function.XML_Basic_Reading("XML/Levels", "Shown", "Root", 1));
        Assert.Equal("Group\n", shown.text);
        Assert.Equal("two", Resources_XML_system_function.XML_Basic_Reading_1("XML/Levels", "Shown", "Root", 1));
        Resources_XML_system_function.XML_Basic_Reading_3("XML/Levels", "Shown", "/Root/Group", 0);
        // The first Group's InnerText is "deep" because XmlNode.InnerText joins all descendant
        // text. Each reading ends its line with a newline.
        Assert.Equal("two\ndeep\n", shown.text);
        // Returns the name of the first Group's first attribute.
        Assert.Equal("name", Resources_XML_system_function.XML_Basic_Reading_4("XML/Levels", "Shown", "/Root/Group", 0));
        // Node index 1 and attribute index 0 give the value of the second Group's name attribute.
        Assert.Equal("b", Resources_XML_system_function.XML_Basic_Reading_Element_InnerText_5_1("XML/Levels", "/Root/Group", 1, 0));
        // Walks Root[0], then Group[0], then Item[0] by name and index, and reads the Leaf text
        // below it.
        Assert.Equal("deep", Resources_XML_system_function.XML_Advance_Reading_InnerText_3_3("XML/Levels", "Root", 0, "Group", 0, "Item", 0));
        Resources_XML_system_function.XML_Basic_Writing("Resources/XML/Made.xml", "Master", "Slave", "name", "Amy", "age", "30");
        Assert.Equal("30", Resources_XML_system_function.XML_Basic_Reading_Element_InnerText_5_2("XML/Made", "/Master", 0, "Slave", 0, 1));
    }

    [Fact]
    public void Json_values_counts_and_lists_are_read_through_LitJson()
    {
        // The numbers inside list are JSON strings, so reading them as int needs parsing.
        string json = "{\"name\":\"Inky\",\"list\":[{\"id\":\"a\",\"n\":\"12\"},{\"id\":\"b\",\"n\":\"7\"}]}";
        Assert.Equal("Inky", Resources_Json_system_function.Processjson_value(json, "name"));
        Resources_Json_system_function.Processjson_value_2(json, "name", out string name);
        Assert.Equal("Inky", name);
        Assert.Equal(2, Resources_Json_system_function.Processjson_value_3(json, "list"));
        var ids = new List<string> { "first" };
        // Appends the id of list element 1 to the existing list and keeps "first" ahead of it.
        Resources_Json_system_function.Processjson_value_3(json, "list", 1, "id", ids);
        Assert.Equal(new[] { "first", "b" }, ids);
        var numbers = new List<int>();
        // Parses the string "12" from element 0 and adds it as an int.
        Resources_Json_system_function.Processjson_value_4(json, "list", 0, "n", numbers);
        Assert.Equal(12, numbers.Single());
        // A missing key throws. Only the base Exception type is asserted.
        Assert.ThrowsAny<Exception>(() => Resources_Json_system_function.Processjson_value(json, "missing"));
        // The id "a" is not numeric, so the conversion to int throws FormatException.
        Assert.ThrowsAny<FormatException>(() => Resources_Json_system_function.Processjson_value_4(json, "list", 0, "id", numbers));
    }

    [Fact]
    public void Numbers_clamp_count_and_show_timers()
    {
        App.Start(scene: false);
        Assert.Equal(5, Resources_Mathematic_function.Equal_Function_1(3, 5));
        // The expected -1 is what C#'s % operator gives for -7 and 3, where the sign follows the
        // dividend. Truncating division would give -2.
        Assert.Equal(-1, Resources_Mathematic_function.division_Function_2(-7, 3));
        // Yields 2.5 and not 2, so this variant divides in floating point.
        Assert.Equal(2.5f, Resources_Mathematic_function.division_Function_1(5, 2));
        // 3 times 4 plus (2 minus 2) gives 12.
        Assert.Equal(12, Resources_Mathematic_function.multiple_Function_1(3, 4) + Resources_Mathematic_function.subtraction_Function_1(2, 2));
        // These act as steps of one with a bound. Decrease takes 3 to 2, while 1 with floor 0
        // gives 0. Increase takes 4 to 5, and 5 with cap 5 stays at 5.
        Assert.Equal(0, Resources_Mathematic_function.Creating_Decrease_function(1, 0));
        Assert.Equal(2, Resources_Mathematic_function.Creating_Decrease_function(3, 0));
        Assert.Equal(5, Resources_Mathematic_function.Creating_Increase_function(4, 5));
        Assert.Equal(5, Resources_Mathematic_function.Creating_Increase_function(5, 5));
        var timer = App.Make<Text>("Timer");
        int down = 10, up = 3;
        // With a floor of 0, the counter goes from 10 to 9 and the Timer text shows it.
        Resources_Mathematic_function.Creating_Timer_Decrease_function("Timer", 0, ref down);
        Assert.Equal("9", timer.text);
        // The floor equals the current value of 9, so the counter and the text stay unchanged.
        Resources_Mathematic_function.Creating_Timer_Decrease_function("Timer", 9, ref down);
        Assert.Equal(9, down);
        Assert.Equal("9", timer.text);
        Assert.False(Resources_Mathematic_function.Creating_Timer_Increase_function("Timer", 5, ref up, ref down));
        Assert.Equal("4", timer.text);
        up = 5;
        Assert.True(Resources_Mathematic_function.Creating_Timer_Increase_function("Timer", 5, ref up, ref down));
        // "Abs" gives |-3| = 3. Operation names are matched exactly, so "abs" takes a different
        // path and yields 9.
        Assert.Equal(3, Resources_Mathematic_function.Object_3D_Mathf_function(-3, "Abs", 9));
        Assert.Equal(-3, Resources_Mathematic_function.Object_3D_Mathf_function(-3, "Max", 9));
        Assert.Equal(9, Resources_Mathematic_function.Object_3D_Mathf_function(-3, "abs", 9));
    }

    [Fact]
    public void Saved_settings_last_from_one_start_to_the_next()
    {
        App.Start(scene: false);
        // "true" reads the key, and on a fresh start the default passed in comes back.
        Assert.Equal(0, Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 0, "true"));
        Assert.Equal("", Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Name", "", "true"));
        // "false" writes the value. The three writes cover int, float and string.
        Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 1, "false");
        Saving_Method_Function.Function_PlayerPrefs_GetFloat_SetFloat("Volume", 0.5f, "false");
        Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Name", "Amy", "false");
        // A switch that is neither "true" nor "false" reads nothing and writes nothing.
        Assert.Equal(0, Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 7, "maybe"));
        // Starting again over the same persistentDataPath must find the earlier writes. Key
        // reading 1 and not 7 also shows that "maybe" wrote nothing.
        App.Start(Application.persistentDataPath, scene: false);
        Assert.Equal(1, Saving_Method_Function.Function_PlayerPrefs_GetInt_SetInt("Key", 0, "true"));
        Assert.Equal(0.5f, Saving_Method_Function.Function_PlayerPrefs_GetFloat_SetFloat("Volume", 0, "true"));
        Assert.Equal("Amy", Saving_Method_Function.Function_PlayerPrefs_GetString_SetString("Name", "", "true"));
    }

    [Fact]
    public void Objects_are_shown_and_hidden_singly_in_pairs_and_in_lists()
    {
        App.Start(scene: false);
        // Returns the opposite of the flag it is given.
        Assert.False(SetActive_function.Set_True_or_False_Function(true));
        GameObject a = new GameObject("A"), b = new GameObject("B"), c = new GameObject("C");
        SetActive_function.SetActive_Function_0(a, false);
        Assert.False(a.activeSelf);
        // The first object takes the flag and the second takes its opposite.
        SetActive_function.SetActive_Function_1(a, b, true);
        Assert.True(a.activeSelf && !b.activeSelf);
        // Same pairing by object name: the flag false turns A off and B on.
        SetActive_function.SetActive_Function_2("A", "B", false);
        Assert.True(!a.activeSelf && b.activeSelf);
        SetActive_function.SetActive_Function_2("A", "B", true);
        Assert.True(a.activeSelf && !b.activeSelf);
        var list = new List<GameObject> { a, b, c };
        // Positions are 1-based. Items 1 and 3 become active and every other item becomes
        // inactive.
        SetActive_function.SetActive_List_Function_2(list, 1, 3);
        Assert.Equal(new[] { true, false, true }, list.Select(o => o.activeSelf));
        // Only the second item stays active.
        SetActive_function.SetActive_List_Function_1(list, 2);
        Assert.Equal(new[] { false, true, false }, list.Select(o => o.activeSelf));
        Assert.ThrowsAny<ArgumentOutOfRangeException>(() => SetActive_function.SetActive_List_Function_1(list, 0));
        Assert.DoesNotContain(list, o => o.activeSelf);
    }

    [Fact]
    public void Sprites_and_colours_are_set_on_images_and_texts()
    {
        App.Start(scene: false);
        var image = App.Make<Image>("Picture");
        var clone = App.Make<Image>("Picture(Clone)");
        // The loaded sprite keeps its asset name, which is the last segment of the path.
        Sprite_and_color_Object_function.Creating_Sprite_function("ar_icon", "Picture");
        Assert.Equal("ar_icon", image.sprite.name);
        // The _4 variant also turns on preserveAspect.
        Sprite_and_color_Object_function.Creating_Sprite_function_4("ARStudioLogo/logo_inky", "Picture");
        Assert.Equal("logo_inky", image.sprite.name);
        Assert.True(image.preserveAspect);
        Sprite_and_color_Object_function.Creating_Image_Sprite_Change_function("UI/footer", "Picture");
        Assert.Equal("footer", clone.sprite.name);
        // A missing sprite is logged as "Cannot find Image:" plus the path, and the image keeps
        // its current sprite.
        Sprite_and_color_Object_function.Creating_Sprite_function_2("Image/UI/none", "Picture");
        Assert.True(App.Logged("Cannot find Image:Image/UI/none"));
        Assert.Equal("logo_inky", image.sprite.name);
        Sprite_and_color_Object_function.Creating_Color_Object_Image_Method_function("Picture", Color.black);
        Assert.Equal(0, image.color.r);
        var text = App.Make<Text>("Label");
        Sprite_and_color_Object_function.Creating_Color_Object_Text_Method_function("Label", Color.green);
        // Pure green has a blue channel of 0, which shows the text colour was replaced.
        Assert.Equal(0, text.color.b);
    }

    [Fact]
    public void Texts_and_fields_are_read_set_appended_copied_and_compared()
    {
        App.Start(scene: false);
        var first = App.Make<Text>("First");
        var second = App.Make<Text>("Second");
        // _2 sets the text, _3 appends and returns the result, and _4 appends with a trailing
        // newline. That is where the "\n" in "abc\n" comes from.
        Substaining_Text_function.Checking_Text_2("First", "a");
        Assert.Equal("ab", Substaining_Text_function.Checking_Text_3("First", "b"));
        Substaining_Text_function.Checking_Text_4("First", "c");
        Assert.Equal("abc\n", Substaining_Text_function.Checking_Text("First"));
        Substaining_Text_function.Copy_Text("First", "Second");
        Assert.Equal("abc\n", second.text);
        // Sets the text and the font size together.
        Substaining_Text_function.Checking_Text_7("Second", "big", 40);
        Assert.Equal(40, second.fontSize);
        var panel = new GameObject("Panel");
        // The Answer text lies under Panel, so _6 and Checking_result_Text address it by parent
        // name and then child name.
        App.Child("Answer", panel).AddComponent<Text>();
        Substaining_Text_function.Checking_Text_6("Panel", "Answer", "yes");
        // The comparison returns 1 on a match and 0 otherwise.
        Assert.Equal(1, Substaining_Text_function.Checking_result_Text("Panel", "Answer", "yes"));
        Assert.Equal(0, Substaining_Text_function.Checking_result_Text("Panel", "Answer", "no"));
        // The three strings are joined with no separator and replace the earlier "abc\n".
        Substaining_Text_function.Checking_Subpage_Text("First", "1", "2", "3");
        Assert.Equal("123", first.text);
        App.Make<InputField>("Field");
        Substaining_Text_function.Checking_Inputfield_2("Field", "typed");
        Assert.Equal("typed", Substaining_Text_function.Checking_Inputfield("Field"));
        Assert.Equal(42, Substaining_Text_function.Checking_string_to_int_Text("42"));
        // Non-numeric text throws FormatException and does not return a default.
        Assert.Throws<FormatException>(() => Substaining_Text_function.Checking_string_to_int_Text("x"));
    }

    [Fact]
    public void Objects_are_found_renamed_and_collected()
    {
        App.Start(scene: false);
        var panel = new GameObject("Panel");
        Transform box = App.Child("Box", panel).transform;
        for (int i = 1; i <= 2; i++) App.Child("Card" + i, box.gameObject);
        // Only Item_1 exists, so a search for two items finds one of them.
        new GameObject("Item_1");
        Assert.Same(panel, Object_Find_system_function.Creating_Find_Object_1("Panel"));
        Assert.Same(box, Object_Find_system_function.Creating_Find_Object_2("Panel", "Box"));
        var items = new List<GameObject>();
        // Names are the prefix plus "_" plus a number. A name not found adds null instead of being
        // skipped, so the list still holds 2 entries.
        Object_Find_system_function.Object_3D_Seeker_function("Item", items, 2);
        Assert.Equal(2, items.Count);
        Assert.Null(items[1]);
        var cards = new List<Transform>();
        // Renames Box to Deck, then collects its children by prefix plus number with no
        // underscore, as Card1 and Card2.
        Object_Find_system_function.Object_3D_Seeker_function_2("Panel", "Box", "Deck", "Card", cards, 2);
        Assert.Equal("Deck", box.name);
        Assert.Equal(new[] { "Card1", "Card2" }, cards.Select(c => c.name));
        // _3 renames Panel/Deck back to Box, and _4 renames Panel to Board, so a search for
        // "Panel" then finds nothing.
        Object_Find_system_function.Creating_Find_Object_3("Panel", "Deck", "Box");
        Object_Find_system_function.Creating_Find_Object_4("Panel", "Board");
        Assert.Null(App.Find("Panel"));
        Assert.Equal("Box", box.name);
    }

    [Fact]
    public void Objects_are_made_from_prefabs_placed_and_rotated()
    {
        App.Start(scene: false);
        // The prefab is loaded from Prefab/Game_Object in the test's own Resources folder.
        OwnResources("Prefab/Game_Object/Cube.prefab", "Cube");
        var panel = new GameObject("Stage");
        Transform shelf = App.Child("Shelf", panel).transform;
        // A count of 2 creates two clones at the top of the scene.
        Object_3D_system_function.Object_3D_Creating_Object_function_1("Cube", 2);
        Assert.Equal(2, EngineLoop.SceneObjects.Count(o => o.name == "Cube(Clone)"));
        Object_3D_system_function.Object_3D_Creating_Object_function_2("Cube", "Row", "Stage", "Shelf", new Vector3(0, 0, 0), Quaternion.identity, 4, 1);
        // Three z values are expected, so the arguments 4 and 1 leave Shelf with three children.
        // Their z positions, rounded to 3 places, are 0.8, 1.4 and 1.8.
        Assert.Equal(new[] { 0.8f, 1.4f, 1.8f }, shelf.Cast<Transform>().Select(t => (float)Math.Round(t.localPosition.z, 3)));
        // The third child is named Row_3, so numbering starts at 1.
        Assert.Equal("Row_3", shelf.GetChild(2).name);
        // This variant takes a full Resources path instead of a prefab name and parents the result
        // under Shelf as its fourth child.
        Object_3D_system_function.Object_3D_Creating_Object_function_6("Prefab/Game_Object/Cube", "Shelf", new Vector3(5, 0, 0), Quaternion.identity);
        Assert.Equal(5, shelf.GetChild(3).localPosition.x);
        // A missing prefab logs the same "Cannot find Page:" prefix that the page helpers use.
        Object_3D_system_function.Object_3D_Creating_Object_function_1_1("Sphere", new Vector3(0, 0, 0));
        Assert.True(App.Logged("Cannot find Page:Sphere"));
        Object_3D_system_function.Object_3D_Vector_Object_function_1("Shelf", new Vector3(1, 2, 3));
        Object_3D_system_function.Object_3D_Vector_Object_function_2("Shelf", new Vector3(0, 90, 0));
        Assert.Equal(2, shelf.localPosition.y);
        // Euler angles are compared to 3 decimal places because the rotation passes through a
        // quaternion.
        Assert.Equal(90, shelf.eulerAngles.y, 3);
    }

    [Fact]
    public void Menus_and_objects_follow_slide_and_sort()
    {
        // The scene supplies Album_Button and the two SubPage_Location objects.
        App.Start();
        for (int i = 0; i < 40; i++)
        {
            Tracking_Method_function.Creating_Tracking_2D_menu_repeating_function("Album_Button", "SubPage_Location_1", "SubPage_Location_2", "false");
            EngineLoop.Step();
        }
        Assert.Single(EngineLoop.SceneObjects, o => o.name == "Album_Button(Clone)");
        Assert.InRange(App.Find("Album_Button(Clone)").transform.position.x, 1070, 1080);
        At("Runner", 0);
        At("Goal", 10);
        // One call moves Runner from 0 to 5. The step is not the raw speed of 15, which would
        // carry it past Goal at 10.
        Tracking_Method_function.Creating_Tracking_2D_object_function("Runner", "Goal", 15);
        Assert.Equal(5, App.Find("Runner").transform.position.x, 3);
        // Runner already sits at x 5, so reaching y 30 puts it exactly on the point (5, 30).
        Tracking_Method_function.Creating_Tracking_2D_object_function_2("Runner", new Vector2(5, 30), 30);
        Assert.Equal(30, App.Find("Runner").transform.position.y, 3);
        var images = new List<RectTransform> { At("One", 0).GetComponent<RectTransform>(), At("Two", 0).GetComponent<RectTransform>() };
        // Each image moves a third of the way to its target: from 0 to 10 toward 30, and from 0 to
        // 20 toward 60.
        Tracking_Method_function.Creating_sort_position_method_function(images, new List<Vector2> { new Vector2(30, 0), new Vector2(60, 0) }, 0, "", 0);
        Assert.Equal(new[] { 10f, 20f }, images.Select(t => (float)Math.Round(t.position.x, 3)));
        // After sorting, One already sits at x 10, the same as Goal, so tracking leaves it there.
        Tracking_Method_function.Object_3D_Tracking_multiple_object_function("One", App.Find("Goal"), 1);
        Assert.Equal(10, images[0].position.x);
    }

    [Fact]
    public void Path_mover_reaches_each_point_in_turn_and_wraps_to_the_first()
    {
        App.Start(scene: false);
        var path = new List<RectTransform> { At("A", 0).GetComponent<RectTransform>(), At("B", 100).GetComponent<RectTransform>(), At("C", 100, 100).GetComponent<RectTransform>() };
        Transform mover = At("Mover", 0).transform;
        // The helper advances the index through ref each time the mover reaches the current point.
        int point = 0;
        var reached = new List<string>();
        // Time.time bounds the loop if the mover never arrives, and four arrivals are enough to
        // see the wrap from C back to A.
        while (reached.Count < 4 && Time.time < 20)
        {
            int before = point;
            Tracking_Method_function.Creating_Tracking_2D_multiple_object_function("Mover", path, 15, ref point);
            // When the index changes, the entry records whether the mover was within one unit of
            // the point it just left.
            if (point != before) reached.Add(path[before].name + (Vector2.Distance(mover.position, path[before].position) <= 1));
            EngineLoop.Step();
        }
        Assert.Equal(new[] { "ATrue", "BTrue", "CTrue", "ATrue" }, reached);
    }

    [Fact]
    public void Cameras_look_at_and_follow_their_target()
    {
        App.Start(scene: false);
        At("Target", 0, 0, 10);
        GameObject camera = At("Cam", 0, 0, 0);
        Camera_Control_function.Object_3D_Camera_Look_At_Repeating_fuction("Target", "Cam");
        // The target lies straight ahead on +z, so looking at it gives a yaw of 0.
        Assert.Equal(0, camera.transform.eulerAngles.y, 3);
        Camera_Control_function.Object_3D_Repeating_Smooth_Camera_function("Target", "Cam");
        // One smooth-follow call moves the camera from z 0 to 0.4375 toward the target at z 10.
        Assert.Equal(0.125f * 3.5f, camera.transform.position.z, 3);
        GameObject hero = At("Hero", 5, 0, 0);
        Camera_Control_function.Object_3D_Repeating_third_Person_Camera_function("Hero", "Target", "Cam");
        // With the mouse still, the orbit call leaves both the camera and Hero where they were.
        Assert.Equal(new Vector3(0, 0, 0), camera.transform.position);
        Assert.Equal(new Vector3(5, 0, 0), hero.transform.position);
        // The orbit keeps the mouse's turn once the mouse stops, then turns back with it.
        Input.mousePosition = new Vector3(90, 0, 0);
        Camera_Control_function.Object_3D_Repeating_third_Person_Camera_function("Hero", "Target", "Cam");
        EngineLoop.Step();
        Camera_Control_function.Object_3D_Repeating_third_Person_Camera_function("Hero", "Target", "Cam");
        // The mouse position of 90 turns the orbit so the camera ends at x -10.
        Assert.Equal(-10, camera.transform.position.x, 3);
        Input.mousePosition = new Vector3(0, 0, 0);
        Camera_Control_function.Object_3D_Repeating_third_Person_Camera_function("Hero", "Target", "Cam");
        // Moving the mouse back to 0 turns the camera back to x 0.
        Assert.Equal(0, camera.transform.position.x, 3);
        EngineLoop.Step();
        // A speed of 1/Time.deltaTime makes speed times deltaTime equal 1, and the test expects
        // the full 90 degrees after one call.
        Camera_Control_function.Object_3D_Honrizon_Adjected_fuction("Cam", Quaternion.Euler(0, 90, 0), 1 / Time.deltaTime);
        Assert.Equal(90, camera.transform.eulerAngles.y, 2);
    }

    [Fact]
    public void Audio_plays_stops_mutes_and_loads()
    {
        App.Start(scene: false);
        var audio = App.Make<AudioSource>("Music");
        Audio_function.Audio_Play_Method_function("Music");
        Audio_function.Audio_Mute_Method_function("Music", true);
        // Muting does not stop playback.
        Assert.True(audio.isPlaying && audio.mute);
        Audio_function.Audio_Stop_Method_function("Music");
        Assert.False(audio.isPlaying);
        Audio_function.Audio_Load_Method_function("Music", "Sound/bell");
        Assert.Equal("bell", audio.clip.name);
        // A missing clip path leaves the clip null instead of keeping "bell".
        Audio_function.Audio_Load_Method_function("Music", "Sound/none");
        Assert.Null(audio.clip);
        Assert.Same(audio, Audio_function.Audio_Find_Method_function("Music"));
    }

    [Fact]
    public void Animations_and_movies_play_and_report_their_state()
    {
        App.Start(scene: false);
        var animator = App.Make<Animator>("Dancer");
        Animation_and_video_function.animation_fuction_1("Dancer", "spin");
        // Returns 1 while the named state plays and 0 for any other name.
        Assert.Equal(1, Animation_and_video_function.Repeating_check_animation_function("Dancer", "spin"));
        Assert.Equal(0, Animation_and_video_function.Repeating_check_animation_function("Dancer", "idle"));
        Animation_and_video_function.animation_load_fuction_1("Dancer", "Animation/Dancer");
        Assert.Equal("Dancer", animator.runtimeAnimatorController.name);
        // A controller path that loads nothing clears the existing controller.
        Animation_and_video_function.animation_load_fuction_1("Dancer", "Animation/none");
        Assert.Null(animator.runtimeAnimatorController);
        Assert.Same(animator, Animation_and_video_function.animator_Find_Function("Dancer"));
        var video = App.Make<VideoPlayer>("Screen");
        // Loads the clip named "intro" and, because the flag is true, starts it.
        Animation_and_video_function.Movie_texture_function("intro", "Screen", true);
        Assert.True(video.isPlaying);
        Assert.Equal("intro", video.clip.name);
        Animation_and_video_function.Movie_texture_function_2("Screen", false);
        Assert.False(video.isPlaying);
    }

    [Fact]
    public void Wandering_agent_goes_to_a_random_point_near_it_at_its_height()
    {
        App.Start(scene: false);
        GameObject walker = At("Walker", 2, 1, 5);
        var agent = walker.AddComponent<NavMeshAgent>();
        // The expected x range of -1 to 5 is Walker's 2 plus an offset from -3 to 3, so the bound
        // 4 is not reached. The range 0 to 1 likewise leaves z at 5, and y keeps Walker's height
        // of 1.
        Artificial_Intelligence_function.Object_3D_AI_practice_function("Walker", -3, 4, 0, 1);
        Assert.InRange(agent.destination.x, -1, 5);
        Assert.Equal(1, agent.destination.y);
        Assert.Equal(5, agent.destination.z);
        // The chosen destination is also written to the log as its Vector3 string.
        Assert.True(App.Logged(agent.destination.ToString()));
    }

    [Fact]
    public void Distances_are_measured_and_close_drags_snap()
    {
        App.Start(scene: false);
        At("Piece", 3, 4);
        At("Slot", 0, 0);
        // The pieces form a 3-4-5 triangle, so the distance is 5.
        Assert.Equal(5, Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance("Piece", "Slot"));
        // A distance of 5 against a limit of 5 does not snap, while a limit of 6 does. The
        // comparison is strict.
        Object_Distance_Method_function.Drag_and_Drop_UI_Objects_function("Piece", "Slot", 5);
        Assert.Equal(3, App.Find("Piece").transform.position.x);
        Object_Distance_Method_function.Drag_and_Drop_UI_Objects_function("Piece", "Slot", 6);
        Assert.Equal(0, App.Find("Piece").transform.position.x);
    }

    [Fact]
    public void Small_helpers_scroll_sort_log_and_call_the_Android_plug_in()
    {
        App.Start(scene: false);
        var background = App.Make<Renderer>("Sky");
        // After one second of engine time, the texture offset's x is 0.5.
        EngineLoop.Run(1);
        Renderer_Method_function.Object_3D_Repeating_Background_function("Sky");
        Assert.Equal(0.5f, background.material.mainTextureOffset.x, 3);
        double before = Control_Time_Method_Function.Time_Method_Double();
        System.Threading.Thread.Sleep(20);
        // The string form parses as a TimeSpan and is compared in seconds with the double form.
        // The 20 ms pause makes the two readings differ.
        double later = TimeSpan.Parse(Control_Time_Method_Function.Time_Method_String()).TotalSeconds;
        Assert.NotEqual(before, later);
        Assert.InRange(Control_Time_Method_Function.Time_Method_Double() - later, 0, 1);
        var list = new List<RectTransform> { App.Make<RectTransform>("P"), App.Make<RectTransform>("Q"), App.Make<RectTransform>("R") };
        // P, Q, R with 1 and 2 becomes Q, R, P, and 1 and 3 then restores P, Q, R.
        Control_Method_Function.Sort_Control_Function(list, 1, 2);
        Assert.Equal("QRP", string.Concat(list.Select(t => t.name)));
        Control_Method_Function.Sort_Control_Function(list, 1, 3);
        Assert.Equal("PQR", string.Concat(list.Select(t => t.name)));
        // With 0 as the third argument, the index returned by the first call comes back on the
        // third.
        int[] index = Enumerable.Range(0, 3).Select(i => Control_Method_Function.Sort_Control_Function(list, 1, 0)).ToArray();
        Assert.Equal(index[0], index[2]);
        var touch = App.Make<Touch_System_folder>("Touch");
        // The handlers accept null event data. The last two log lines are "ped_2" and then
        // "ped_1".
        touch.OnPointerDown(null);
        touch.OnDrag(null);
        Assert.Equal(new[] { "ped_2", "ped_1" }, EngineLoop.Log.Skip(EngineLoop.Log.Count - 2));
        // The Android plugin call returns 1 in this run.
        Assert.Equal(1, WWW_connection_Function.Part_Android_plugIN_Function("com.unity3d.player.UnityPlayer", "currentActivity", "Plugin", "Width"));
    }
}
