/*
 * Runs a snapping, wrap-around horizontal carousel on a ScrollRect. Go runs half a second after
 * Start, points the ScrollRect at the panel and records each entry's distance and target x. After
 * that, FixedUpdate steers the panel toward the entry at SlideControl_Index and refreshes the
 * distances. Releasing a touch moves that index one step, and with Automatic set, AutoSlideControl
 * advances it every TimeSwipe seconds unless a touch paused it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using belvatec;

[RequireComponent(typeof(ScrollRect))]
public class Object_Touch : MonoBehaviour , IDragHandler, IPointerUpHandler, IPointerDownHandler
{
    //主要物件
    public GameObject Centre;
    public GameObject Panel;
    public List<GameObject> Object = new List<GameObject>();
    /// <summary>
    /// Go fills these with one entry per Object; Distance[i] is refreshed each FixedUpdate, and
    /// Position[i] is the negated local x of Object[i], the panel x AutoScroll steers toward.
    /// </summary>
    public List<float> Distance = new List<float>();
    public List<float> Position = new List<float>();
    //自動
    public bool Automatic = false;
    public float TimeSwipe;
    /// <summary>
    /// Starts at 1, so the first target is Object[1] rather than the wrap entry at index 0.
    /// </summary>
    int SlideControl_Index = 1;
    int Last_SlideControl_Index;
    int AutoSlideControl_Index;
    int AutoSlideControl_I ;
    float Panel_X;
    bool Touching;
    bool AutoSlide_Paused;
    void Start()
    {
        Invoke("Go", 0.5f);
    }
    void FixedUpdate()
    {
        if(Position.Count != 0)
        {
            AutoScroll();
            for (int i = 0; i < Object.Count; i++)
            {
                Distance[i] = Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre.name, Object[i].name);
            }
        }
    }
    /// <summary>
    /// Touching stops the snapping while the finger is down; AutoSlide_Paused stops auto
    /// sliding.
    /// </summary>
    public virtual void OnDrag(PointerEventData eventData)
    {
        Touching = true;
        AutoSlide_Paused = true;
    }
    public virtual void OnPointerDown(PointerEventData ped)
    {
        Touching = true;
        AutoSlide_Paused = true;
    }
    public virtual void OnPointerUp(PointerEventData ped)
    {
        // Before Go has filled Distance there is nothing to snap to.
        if (Distance.Count != 0)
        {
            SlideControl();
        }
        Touching = false;
        Invoke("ResumeAutoSlide", 1);
    }
    void ResumeAutoSlide()
    {
        AutoSlide_Paused = false;
    }
    void Go()
    {
        GetComponent<ScrollRect>().content = GameObject.Find(Panel.name).GetComponent<RectTransform>();
        GetComponent<ScrollRect>().movementType = ScrollRect.MovementType.Clamped;
        GetComponent<ScrollRect>().decelerationRate = 0f;
        GetComponent<ScrollRect>().scrollSensitivity = 1000f;
        for (int i = 0; i < Object.Count; i++)
        {
            Distance.Add(Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre.name, Object[i].name));
            Position.Add(-Object[i].GetComponent<RectTransform>().localPosition.x);
        }
        if (Automatic == true)
        {
            InvokeRepeating("AutoSlideControl", 0f, TimeSwipe);
        }
    }
    void AutoScroll()
    {
        for (int i = 0; i < Object.Count; i++)
        {
            if (Touching == false)
            {
                if (SlideControl_Index == i)
                {
                    // Entries 0 and Count-1 are wrap points: once either comes within 30 units of
                    // Centre, the panel jumps to the entry beside the opposite end, e.g. with 5
                    // entries reaching 0 jumps to 3 and reaching 4 jumps to 1.
                    if (Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre.name, Object[0].name) <= 30 && SlideControl_Index == 0)
                    {
                        Object_2D_Control_function.Creating_position_Object_function_2(Panel.name, new Vector2(Position[Object.Count - 2], 0));
                        SlideControl_Index = Object.Count - 2;
                    }
                    else if (Object_Distance_Method_function.Object_3D_Repeating_two_Object_Distance(Centre.name, Object[Object.Count - 1].name) <= 30 && SlideControl_Index == Object.Count - 1)
                    {
                        Object_2D_Control_function.Creating_position_Object_function_2(Panel.name, new Vector2(Position[1], 0));
                        SlideControl_Index = 1;
                    }
                    else
                    {
                        // Eases rather than snaps: with a 0.02 s fixed step, t is 0.2, so each
                        // step closes a fifth of the remaining gap.
                        Panel_X = Mathf.Lerp(GameObject.Find(Panel.name).GetComponent<RectTransform>().localPosition.x, Position[i], Time.deltaTime * 10f);
                        Object_2D_Control_function.Creating_position_Object_function_2(Panel.name, new Vector2(Panel_X, 0));
                    }
                }
            }
        }
    }
    void SlideControl()
    {
        // Clamps the index into 1..Count-2 first, so both neighbours read below exist; this needs
        // at least 3 entries.
        if(SlideControl_Index >= Object.Count - 1)
        {
            SlideControl_Index = 1;
        }
        if(SlideControl_Index <= 0)
        {
            SlideControl_Index = Object.Count - 2;
        }
        // Always moves exactly one step: back when the next entry is farther than both the current
        // and previous ones, otherwise forward, e.g. distances 50, 200, 400 step back, and 400,
        // 200, 50 step forward.
        if (Distance[SlideControl_Index] < Distance[SlideControl_Index + 1] && Distance[SlideControl_Index - 1] < Distance[SlideControl_Index + 1])
        {
            SlideControl_Index--;
            Debug.Log("SlideControl_1");
        }
        else
        {
            SlideControl_Index++;
            Debug.Log("SlideControl_2");
        }
    }
    void AutoSlideControl()
    {
        // A change of SlideControl_Index by touch or wrap resyncs the auto index.
        // AutoSlideControl_I counts up each tick, and when it meets AutoSlideControl_Index both
        // indices advance by one; once it reaches Count-1, both reset to 1.
        if (Last_SlideControl_Index != SlideControl_Index)
        {
            AutoSlideControl_Index = SlideControl_Index;
            Last_SlideControl_Index = SlideControl_Index;
        }
        if (Touching == false && AutoSlide_Paused == false)
        {
            if (AutoSlideControl_Index == AutoSlideControl_I)
            {
                AutoSlideControl_Index = AutoSlideControl_I + 1;
                SlideControl_Index = AutoSlideControl_I + 1;
            }
            else if (AutoSlideControl_I == Object.Count - 1)
            {
                AutoSlideControl_Index = AutoSlideControl_I - (Object.Count - 2);
                SlideControl_Index = AutoSlideControl_I - (Object.Count - 2);
                AutoSlideControl_I = 0;
            }
            AutoSlideControl_I++;
        }

    }
}
