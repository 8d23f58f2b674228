/*
 * Static helpers that find a scene object by name and act on its AudioSource: play, stop, mute or
 * unmute, assign a clip loaded from Resources, or hand the source back to the caller. Each call
 * repeats the lookup, so the object must exist and be active at that moment. Loading a clip does
 * not start it, so a Play call must follow.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;

//功能物件使用方法類別：音樂
namespace belvatec
{
    public class Audio_function : MonoBehaviour
    {
        /// <summary>
        /// 音樂播放
        /// </summary>
        public static void Audio_Play_Method_function(string Name_Object)
        {
            AudioSource aud_DT = GameObject.Find(Name_Object).GetComponent<AudioSource>();     //選定音效物件

            aud_DT.Play();//播放(音樂備用)
        }


        /// <summary>
        /// 音樂靜音開關
        /// </summary>
        public static void Audio_Mute_Method_function(string Name_Object, bool AudioMute)
        {
            AudioSource aud_DT = GameObject.Find(Name_Object).GetComponent<AudioSource>();     //選定音效物件

            // Muting leaves the source playing silently. Unmuting therefore continues from the
            // current point, unlike Stop followed by Play.
            if (AudioMute.Equals(true))
            {
                aud_DT.mute = true;
            }
            else
            {
                aud_DT.mute = false;
            }
        }

        /// <summary>
        /// 音樂停止
        /// </summary>
        public static void Audio_Stop_Method_function(string Name_Object)
        {
            AudioSource aud_DT = GameObject.Find(Name_Object).GetComponent<AudioSource>();     //選定音效物件
            aud_DT.Stop();//停止(音樂備用)
        }

        /// <summary>
        /// 音樂來源讀取
        /// </summary>
        public static void Audio_Load_Method_function(string Name_Object, string Source_folder)
        {
            AudioSource aud_DT = GameObject.Find(Name_Object).GetComponent<AudioSource>();     //選定音效物件
            // The path is relative to a Resources folder and has no extension. A missing or
            // non-audio asset gives null through the 'as' cast, leaving the source without a clip.
            AudioClip _audioclip = Resources.Load(Source_folder, typeof(AudioClip)) as AudioClip;
            aud_DT.clip = _audioclip;
        }


        /// <summary>
        /// 音樂件尋功能
        /// </summary>
        public static AudioSource Audio_Find_Method_function(string Name_Object)
        {

            // Returned for callers that need other AudioSource settings; an unknown name makes
            // this line throw, as in the other methods.
            AudioSource aud_DT = GameObject.Find(Name_Object).GetComponent<AudioSource>();     //選定音效物件
            return aud_DT;

        }




    }//音樂功能管理類別-結束
}//命名空間-結束
