// Stand-in for the Unity engine (not Unity itself): the log, the application and device calls, the
// web request and the plain components (audio, animation, camera, input, physics) that the
// project's scripts call. Calls that would leave the program print what they were asked to do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { EngineLoop.Write(message == null ? "Null" : message.ToString()); }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer, Android, IPhonePlayer }

    public static class Application
    {
        // A desktop player: neither Android nor iPhone.
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static string dataPath { get; set; } = AppContext.BaseDirectory;
        public static string persistentDataPath { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "persistent");
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
        public static void LoadLevel(string name) { Debug.Log("Application.LoadLevel: " + name); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1080 by 1920 portrait size, where Unity reports the current screen or window
        /// size in pixels.
        /// </summary>
        public static int width { get { return 1080; } }
        public static int height { get { return 1920; } }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "standin-" + Environment.MachineName; } }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("Handheld.PlayFullScreenMovie: " + path + " (" + controlMode + ")");
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        readonly string java;

        public AndroidJavaObject(string className, params object[] args)
        {
            java = className;
            Debug.Log("AndroidJavaObject: new " + className + "(" + string.Join(", ", args) + ")");
        }

        internal AndroidJavaObject(string java, bool quiet) { this.java = java; }

        /// <summary>
        /// Returns an object named after the field whatever T is, where Unity reads the Java static
        /// field's value.
        /// </summary>
        public T GetStatic<T>(string fieldName) { return (T)(object)new AndroidJavaObject(java + "." + fieldName, true); }
        public void Call(string methodName, params object[] args) { Debug.Log("AndroidJavaObject: " + java + "." + methodName + "(" + string.Join(", ", args) + ")"); }
        /// <summary>
        /// Only logs the call and returns default(T), where Unity returns the Java method's result.
        /// </summary>
        public T Call<T>(string methodName, params object[] args) { Call(methodName, args); return default(T); }
        public void Dispose() { }
        public override string ToString() { return java; }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
    }

    /// <summary>
    /// A real HTTP request through HttpClient, so the standard http_proxy setting applies. Its text
    /// and error are there once the coroutine that yields it resumes.
    /// </summary>
    public class WWW
    {
        readonly System.Threading.Tasks.Task<(string text, string error)> request;
        string text_ = "", error_;

        public WWW(string url) : this(url, null) { }

        public WWW(string url, WWWForm form)
        {
            request = Send(url, form);
        }

        static async System.Threading.Tasks.Task<(string, string)> Send(string url, WWWForm form)
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    HttpResponseMessage r = form == null ? await client.GetAsync(url)
                        : await client.PostAsync(url, new FormUrlEncodedContent(form.fields));
                    string body = await r.Content.ReadAsStringAsync();
                    return (body, r.IsSuccessStatusCode ? null : (int)r.StatusCode + " " + r.ReasonPhrase);
                }
            }
            catch (Exception e)
            {
                return ("", e.InnerException?.Message ?? e.Message);
            }
        }

        internal void Complete() { (text_, error_) = request.Result; }

        public string text { get { return text_; } }
        public string error { get { return error_; } }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, with or without a clip, where in Unity it turns false
        /// when the clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public bool IsName(string name) { return state == name; }
    }

    // Remembers the state it was told to play.
    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;
        public string state = "";
        public void Play(string stateName) { state = stateName; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { state = state }; }
    }

    public class Material : Object
    {
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class WebCamTexture : Texture
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
        public void Stop() { isPlaying = false; }
    }

    public class Camera : Behaviour
    {
        public float nearClipPlane = 0.3f, farClipPlane = 1000f;
        public static Camera main
        {
            // Takes the camera on the first active object, with no tag check. Unity returns the
            // first enabled camera tagged MainCamera.
            get { return Scene.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }
        /// <summary>
        /// Returns the point unchanged, where Unity maps screen pixels into world space through the
        /// camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider : Component { }
    public class Rigidbody : Component { }

    public class Collision
    {
        public Collider collider { get; internal set; }
    }

    public struct RaycastHit { }

    public static class Physics
    {
        // Nothing in this stand-in has a collider shape, so a ray hits nothing.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }

    public enum KeyCode { Space, KeypadEnter, Mouse0 }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
        internal static Vector3 lastFrameMousePosition;
        // "Mouse X" and "Mouse Y" are how far the mouse has moved since the last frame; other axes rest at 0.
        public static float GetAxis(string axisName)
        {
            Vector3 moved = mousePosition - lastFrameMousePosition;
            return axisName == "Mouse X" ? moved.x : axisName == "Mouse Y" ? moved.y : 0;
        }
        /// <summary>
        /// No button or key is ever down here, unlike Unity, which reports the device's input.
        /// </summary>
        public static bool GetMouseButton(int button) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
    }
}

namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination;
        public bool SetDestination(Vector3 target) { destination = target; return true; }
    }
}

namespace UnityEngine.Video
{
    public class VideoClip : Object { }

    public class VideoPlayer : Behaviour
    {
        public VideoClip clip;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
}

namespace UnityEngine.SceneManagement
{
    // The scripts name this namespace and call nothing in it.
    public static class SceneManager { }
}
