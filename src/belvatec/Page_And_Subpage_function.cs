/*
 * Copies page prefabs from Resources and hangs them under named UI objects. Each method loads the
 * prefab, logs "Cannot find Page" and stops if it is missing, else instantiates it and parents it
 * with SetParent(..., false) so it keeps its prefab-local layout. They differ in the path (full,
 * or under Prefab/SubPage/), the parent (a named panel, PageContainer, or a panel's child) and
 * whether the copy keeps its "(Clone)" name.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace belvatec
{
    public class Page_And_Subpage_function : MonoBehaviour
    {
        //////////////////////////  Creating custom Page Method  //////////////////////////

        public static void Creating_custom_SubPage_function(string Page_source, string Panel)
        {
            //The copy keeps the "(Clone)" name.
            GameObject NewPage = Resources.Load(Page_source, typeof(GameObject)) as GameObject;
            if (NewPage != null)
            {
                GameObject NewPage_01 = Instantiate(NewPage);
                NewPage_01.transform.SetParent(GameObject.Find(Panel).transform, false);
            }
            else
                Debug.Log("Cannot find Page:" + Page_source);
        }

        //////////////////////////  Creating custom Page and rename Method  //////////////////////////

        public static void Creating_custom_SubPage_function_2(string Page_source, string Panel, string Name_change)
        {
            GameObject NewPage = Resources.Load(Page_source, typeof(GameObject)) as GameObject;
            if (NewPage != null)
            {
                GameObject NewPage_01 = Instantiate(NewPage);
                // Renamed before it is parented, so later lookups find it by Name_change rather
                // than by its "(Clone)" name.
                NewPage_01.name = Name_change;
                NewPage_01.transform.SetParent(GameObject.Find(Panel).transform, false);
            }
            else
                Debug.Log("Cannot find Page:" + Page_source);
        }

        //////////////////////////  Creating SubPage Method  //////////////////////////

        public static void Creating_SubPage_function_2(string SubPage_source)
        {
            GameObject NewPage = Resources.Load("Prefab/SubPage/" + SubPage_source, typeof(GameObject)) as GameObject;
            if (NewPage != null)
            {
                GameObject NewPage_01 = Instantiate(NewPage);
                NewPage_01.transform.SetParent(GameObject.Find("PageContainer").transform, false);
            }
            else
                Debug.Log("Cannot find Page:" + SubPage_source);
        }

        //////////////////////////  Creating SubPage in Sub_Panel Method  //////////////////////////

        public static void Creating_SubPage_function_3(string SubPage_source, string Panel, string Sub_Panel)
        {
            //Add to the Sub_Panel of the Panel; the copy keeps the name of its source.
            Transform Transform_Position = GameObject.Find(Panel).transform.Find(Sub_Panel);
            GameObject NewPage = Resources.Load("Prefab/SubPage/" + SubPage_source, typeof(GameObject)) as GameObject;
            if (NewPage != null)
            {
                GameObject NewPage_01 = Instantiate(NewPage);
                // Without the "(Clone)" suffix, Destroy_Object_function's first method, which
                // appends that suffix, does not find this copy; its second method does.
                NewPage_01.name = SubPage_source;
                NewPage_01.transform.SetParent(Transform_Position, false);
            }
            else
                Debug.Log("Cannot find Page:" + SubPage_source);
        }
    }
}
