/*
 * Static helpers that look up a scene object by name with GameObject.Find and then drive its
 * Animator or VideoPlayer. They can play a named state, swap in a controller loaded from
 * Resources, report whether layer 0 is in a named state, or start and stop video, optionally after
 * loading a clip. Each call repeats the name lookup, so the target must exist and be active when
 * the call is made.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;


//功能物件使用方法類別：動畫與影片
namespace belvatec
{
    public class Animation_and_video_function : MonoBehaviour
    {

        //動畫靜態變數用來判定
        static float check_point;
        VideoPlayer vPlayer;


        /// <summary>
        /// 動畫功能
        /// </summary>
        public static void animation_fuction_1(string Object_Name, string Animation)
        {
            // Find only matches active objects. For an unknown name it returns null, so the
            // chained GetComponent throws; an object without an Animator makes Play throw instead.
            Animator animator_1 = GameObject.Find(Object_Name).GetComponent<Animator>();//動畫物件
            animator_1.Play(Animation);//播放動畫
        }// 動畫功能1-結束


        /// <summary>
        /// 動畫功能：帶入讀取動畫
        /// </summary>
        /// <param name="Object_Name">鎖定物件</param>
        /// <param name="Source_file">來源檔案路徑</param>
        public static void animation_load_fuction_1(string Object_Name, string Source_file)
        {
            Animator animator_1 = GameObject.Find(Object_Name).GetComponent<Animator>();     //動畫物件
            // The path is relative to a Resources folder and has no extension. If no controller is
            // found there, the 'as' cast yields null and the Animator ends up with no controller.
            animator_1.runtimeAnimatorController = Resources.Load(Source_file, typeof(RuntimeAnimatorController)) as RuntimeAnimatorController;
        }// 動畫功能1-結束


        /// <summary>
        /// 重複夾方程式：判斷動畫是否結束playIdle_1=0
        /// </summary>
        public static float Repeating_check_animation_function(string anim_Object_Animator, string anim_Object_Animation_1)
        {

            //判定動畫狀態
            Animator anim = GameObject.Find(anim_Object_Animator).GetComponent<Animator>();
            // Only layer 0 and only its current state are checked. During a transition into the
            // named state, the current state is still the source state, so this reports 0.
            if (anim.GetCurrentAnimatorStateInfo(0).IsName(anim_Object_Animation_1) == true)
            {
                check_point = 1;
            }
            else
            {
                check_point = 0;
            }

            // The result is also stored in the shared static field, and every call overwrites it.
            // A caller polling each frame reads 1 while the state plays and 0 once it has left it.
            return check_point;

        }//步驟重複夾-判定動畫狀態

        /// <summary>
        /// 影片播放(Resources)
        /// </summary>
        public static void Movie_texture_function(  string Object_Movie ,string Texture_Movie, bool Button_On_Off  )
        {
            VideoPlayer VPlayer = GameObject.Find(Texture_Movie).GetComponent<VideoPlayer>();
            // The clip path is "Prefab/Movie/" plus the given name, so "Intro" loads
            // Prefab/Movie/Intro. The clip is assigned before Play or Stop, so a stop call also
            // replaces it.
            VPlayer.clip = Resources.Load<VideoClip>("Prefab/Movie/" + Object_Movie);

            if (Button_On_Off)
            {
                VPlayer.Play();
            }
            else
            {
                // Stop resets the playback time, so a later Play starts from the beginning instead
                // of resuming.
                VPlayer.Stop();
            }


        } //影片播放功能-結束

        /// <summary>
        /// 影片播放(Resources)
        /// </summary>
        public static void Movie_texture_function_2(string Texture_Movie, bool VideoTrigger)
        {
            // Unlike the method above, this keeps whatever clip the player already holds.
            VideoPlayer VPlayer = GameObject.Find(Texture_Movie).GetComponent<VideoPlayer>();


            if (VideoTrigger.Equals(true))
            {
                VPlayer.Play();
            }
            else
            {
                VPlayer.Stop();
            }


        } //影片播放功能-結束


        /// <summary>
        /// 動畫物件搜尋功能
        /// </summary>
        public static Animator animator_Find_Function(string Object_Name)
        {
           return GameObject.Find(Object_Name).GetComponent<Animator>();//動畫物件
        }// 動畫功能1-結束

    }  // Animation_and_video_function類別-結束
}// 命名空間-結束
