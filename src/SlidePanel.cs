/*
 * Snaps a five-slide horizontal panel and auto-advances it. Start points the ScrollRect at the
 * panel found by name. It then polls SlideControl every 0.01 s from 0.5 s, which snaps the panel
 * to whichever slide is near Centre and records its index. It also calls AutoSlideControl every 3
 * s, which moves the panel to the next slide position and wraps after the fifth.
 */
using UnityEngine;

[RequireComponent(typeof(UnityEngine.UI.ScrollRect))]
public class SlidePanel : MonoBehaviour
{
    public string Centre;
    public string Panel;
    /// <summary>
    /// SlideControl reads exactly these five names, so the array must hold five entries.
    /// </summary>
    public string[] Image = new string[5];
    int AutoSlideControl_Index;
    int SlideControl_Index;
    int Last_SlideControl_Index;
    float answer;
    void Start()
    {
        this.GetComponent<UnityEngine.UI.ScrollRect>().content = UnityEngine.GameObject.Find(Panel).GetComponent<RectTransform>();
        this.GetComponent<UnityEngine.UI.ScrollRect>().movementType = UnityEngine.UI.ScrollRect.MovementType.Clamped;
        this.GetComponent<UnityEngine.UI.ScrollRect>().decelerationRate = 0f;
        this.GetComponent<UnityEngine.UI.ScrollRect>().scrollSensitivity = 1000f;
        InvokeRepeating("SlideControl", 0.5f, 0.01f);
        InvokeRepeating("AutoSlideControl", 3f, 3f);
    }
    void SlideControl()
    {
        // The first slide in index order within 250 units of Centre wins; slide k maps to panel x
        // = -540 - 1080k, e.g. slide 2 gives -2700.
        if (belvatec.Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre, Image[0]) <= 250)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-540f, 0));
            SlideControl_Index = 0;
        }
        else if (belvatec.Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre, Image[1]) <= 250)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-1620f, 0));
            SlideControl_Index = 1;
        }
        else if (belvatec.Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre, Image[2]) <= 250)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-2700f, 0));
            SlideControl_Index = 2;
        }
        else if (belvatec.Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre, Image[3]) <= 250)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-3780, 0));
            SlideControl_Index = 3;
        }
        else if (belvatec.Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre, Image[4]) <= 250)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-4860f, 0));
            SlideControl_Index = 4;
        }
    }
    void AutoSlideControl()
    {
        // If a snap changed the index since the last tick, auto sliding continues from the slide
        // now shown instead of from its own count.
        if (Last_SlideControl_Index != SlideControl_Index)
        {
            AutoSlideControl_Index = SlideControl_Index;
            Last_SlideControl_Index = SlideControl_Index;
        }
        // Moves the panel to the slot for the current auto index, then advances it, so 0 through 4
        // cycle in order and 4 wraps back to 0.
        if (AutoSlideControl_Index == 0)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-540f, 0));
            AutoSlideControl_Index = 1;
        }
        else if (AutoSlideControl_Index == 1)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-1620f, 0));
            AutoSlideControl_Index = 2;
        }
        else if (AutoSlideControl_Index == 2)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-2700f, 0));
            AutoSlideControl_Index = 3;
        }
        else if (AutoSlideControl_Index == 3)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-3780f, 0));
            AutoSlideControl_Index = 4;
        }
        else if (AutoSlideControl_Index == 4)
        {
            belvatec.Object_2D_Control_function.Creating_position_Object_function_2(Panel, new Vector2(-4860f, 0));
            AutoSlideControl_Index = 0;
        }
    }
}
