/*
 * Handles target-found and target-lost calls by image name: Tracking_Found_Venue opens price,
 * check-in and capture pages, Tracking_Found opens the shared vendor page, and TrackingLost closes
 * that vendor page. All three share one static flag, Connection_point_4, as a gate: a page opens
 * only while it is false, and opening one sets it. Update recomputes the flag every frame from
 * whether any listed page object exists, so a flag set by a tracking call lasts only until the
 * next frame unless one of those objects is found. Start clears the flag when the component
 * begins.
 */
using UnityEngine;
using Vuforia;
using Image_activate;

namespace Image_activate
{
    public class Image_test : MonoBehaviour
    {

        /// <summary>
        /// Connection_point_4 is static, so it keeps its value across scene loads; clearing it here
        /// lets the first target found after this component starts open a page.
        /// </summary>
        void Start()
        {
            belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;

        }

        // Update is called once per frame
        void Update()
        {





            // GameObject.Find returns only active objects, so a page that exists but is inactive
            // does not hold the gate. The names carry the (Clone) suffix Unity gives instantiated
            // copies, and a page object under any other name is not counted. TargetPanel and
            // LogoPanel are in the list, so the vendor page and the page opened from its detail
            // button keep the gate closed too. Up to fifteen Find calls run each frame; the ||
            // chain stops at the first hit.
            if (GameObject.Find("CapturePanel_1(Clone)") ||
                GameObject.Find("CapturePanel_2(Clone)") ||
                GameObject.Find("CapturePanel_3(Clone)") ||
                GameObject.Find("CapturePanel_4(Clone)") ||
                GameObject.Find("CheckInFormPanelInternal(Clone)") ||
                GameObject.Find("CheckInFormPanel(Clone)") ||
                GameObject.Find("AnimationPage_3(Clone)") ||
                GameObject.Find("AnimationPage_2(Clone)") ||
                GameObject.Find("AnimationPage_1(Clone)") ||
                GameObject.Find("TargetPanel(Clone)") ||
                GameObject.Find("LogoPanel(Clone)") ||
                GameObject.Find("AboutPanel(Clone)") ||
                GameObject.Find("AlbumPanel(Clone)") ||
                GameObject.Find("RecordPanel(Clone)") ||
                GameObject.Find("AnimationPage_4(Clone)"))
            {
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }
            else
            {
                // Any true value left by a tracking call is overwritten here when none of the
                // fifteen names is found.
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;
            }

        }

        /// <summary>
        /// Each branch pairs one image name with one prefab under Prefabs/Page and runs only while
        /// the gate is false. Once a branch sets the gate, every later branch in the same call is
        /// skipped. The four price names all open AnimationPage_1 and differ only in the number
        /// written to Connection_point_2. A name that matches no branch changes nothing.
        /// </summary>
        public static void Tracking_Found_Venue(string Target_Image)
        {
            // Example: "image_price4" with the gate false sets Connection_point_2 to 4, creates
            // AnimationPage_1 in PageContainer and sets the gate; a second call with the same name
            // before Update reopens the gate does nothing.
            if (Target_Image == "image_price4" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                // The index is written before the page is created, so it is already in place when
                // the creation call runs.
                belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 = 4;
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AnimationPage_1", "PageContainer");

                // Setting the gate last makes the checks in the remaining branches of this call
                // fail, and later calls wait until Update finds no listed page.
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;
            }


            // Same pattern as the branch above, with index 3 and the same AnimationPage_1 prefab.
            if (Target_Image == "iamge_price3" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 = 3;

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AnimationPage_1", "PageContainer");

                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;



            }


            // Index 2, same page.
            if (Target_Image == "iamge_price2" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 = 2;
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AnimationPage_1", "PageContainer");

                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            // Index 1, the last of the price branches.
            if (Target_Image == "iamge_price1" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 = 1;
                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/AnimationPage_1", "PageContainer");

                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;



            }


            // The two check-in names differ only in prefab: ForLogin_vuforia opens
            // CheckInFormPanel and image_internal opens CheckInFormPanelInternal. Neither writes
            // Connection_point_2, and both panels are in the Update list, so either one holds the
            // gate while it is active.
            if (Target_Image == "ForLogin_vuforia" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CheckInFormPanel", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }


            if (Target_Image == "image_internal" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CheckInFormPanelInternal", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;



            }

            // The capture branches map names to panel numbers out of source order:
            // image_poollounge to 4, image_club to 3, image_ballroom to 1 and image_65club_suite
            // to 2. All four panels are in the Update list.
            if (Target_Image == "image_poollounge" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CapturePanel_4", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            if (Target_Image == "image_club" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CapturePanel_3", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }


            if (Target_Image == "image_ballroom" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CapturePanel_1", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            if (Target_Image == "image_65club_suite" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/CapturePanel_2", "PageContainer");
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }


        }

        /// <summary>
        /// Opens the vendor page. Every vendor target creates the same TargetPanel prefab, starts
        /// its own animation with the two string arguments, stores its own name in
        /// Connection_point_3 and then sets the gate. This is a separate method from
        /// Tracking_Found_Venue, and it shares the same gate. While a price, check-in or capture
        /// page is open, no vendor page opens.
        /// </summary>
        public static void Tracking_Found(string Target_Image)
        {

            // Example: "image_apstudio" with the gate false creates TargetPanel, plays
            // vendor_popup on Panel_Taget_1, stores "image_apstudio" in Connection_point_3 and
            // closes the gate. A later TrackingLost for any vendor name then destroys that panel.
            if (Target_Image == "image_apstudio" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_1", "vendor_popup");
                // Connection_point_3 holds the name of the vendor whose page was opened last;
                // TrackingLost does not read it.
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_apstudio";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            if (Target_Image == "image_balloonhk" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_2", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_balloonhk";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }



            if (Target_Image == "image_dearbell" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_3", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_dearbell";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }




            if (Target_Image == "image_dearestgrace" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_4", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_dearestgrace";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }



            if (Target_Image == "image_heydance" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_5", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_heydance";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            if (Target_Image == "image_hkar" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                // image_hkar is one of two branches that pass an animation other than
                // vendor_popup, here hkar_anim on Panel_Taget_6.
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_6", "hkar_anim");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_hkar";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;



            }



            if (Target_Image == "image_hopfimages" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_7", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_hopfimages";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;



            }




            if (Target_Image == "image_inky" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_8", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_inky";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }

            if (Target_Image == "image_vendor_a" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_9", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_vendor_a";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }




            if (Target_Image == "image_joman" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_10", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_joman";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }




            if (Target_Image == "image_lungyu" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {

                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                // image_lungyu uses Panel_Taget_18 although it sits between the branches for 10
                // and 11. Panel numbers follow no target order, so check each branch on its own.
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_18", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_lungyu";

                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }




            if (Target_Image == "image_vendor_b" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_11", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_vendor_b";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }

            if (Target_Image == "image_mijosu" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_12", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_mijosu";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }




            if (Target_Image == "image_vendor_c" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                // image_vendor_c takes Panel_Taget_15, and image_roses after it takes 13.
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_15", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_vendor_c";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }




            if (Target_Image == "image_roses" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_13", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_roses";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }


            if (Target_Image == "image_seekseed" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                // image_seekseed is the other special case: it drives Seekseed_2 with
                // seekseed_anim rather than a Panel_Taget object.
                belvatec.Animation_and_video_function.animation_fuction_1("Seekseed_2", "seekseed_anim");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_seekseed";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;

            }



            if (Target_Image == "image_wonderland" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {


                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_16", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_wonderland";
                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }


            if (Target_Image == "image_vendor_d" && (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4))
            {



                belvatec.Page_And_Subpage_function.Creating_custom_SubPage_function("Prefabs/Page/TargetPanel", "PageContainer");
                // Last vendor branch. A name that matches none of the eighteen leaves the gate and
                // Connection_point_3 unchanged.
                belvatec.Animation_and_video_function.animation_fuction_1("Panel_Taget_17", "vendor_popup");
                belvatec.Connection_Bridge_Index_String_Function.Connection_point_3 = "image_vendor_d";


                belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4 = true;


            }



        }


        /// <summary>
        /// Closes the vendor page when one of the eighteen vendor names is lost while the gate is
        /// set. It destroys TargetPanel whichever vendor opened it, since Connection_point_3 is not
        /// compared, and a lost price, check-in or capture target does nothing here. The gate is
        /// not cleared here; Update reopens it once no listed page object remains.
        /// </summary>
        public static void TrackingLost(string Target_Image)
        {
            // The destroy runs only while the gate is set. When the gate is false, as after Start
            // or when Update found no listed page, the call returns without effect.
            if (belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_4)
            {
                // This list must stay in step with the vendor branches of Tracking_Found: a vendor
                // added there but not here keeps its page open after its target is lost.
                if (Target_Image == "image_apstudio" || Target_Image == "image_balloonhk" || Target_Image == "image_dearbell" || Target_Image == "image_dearestgrace" || Target_Image == "image_heydance" || Target_Image == "image_hkar" || Target_Image == "image_hopfimages" || Target_Image == "image_inky" || Target_Image == "image_vendor_a" || Target_Image == "image_joman" || Target_Image == "image_lungyu" || Target_Image == "image_vendor_b" || Target_Image == "image_mijosu" || Target_Image == "image_vendor_c" || Target_Image == "image_roses" || Target_Image == "image_seekseed" || Target_Image == "image_wonderland" || Target_Image == "image_vendor_d")
                {




                    // Only TargetPanel is named, so a LogoPanel opened from its detail button
                    // stays in place and, being in the Update list, keeps the gate closed.
                    belvatec.Destroy_Object_function.Creating_Destroy_Object_function("TargetPanel");



                }
            }


        }

    }
}
