// The host's part, not the project's code: starts the main scene and turns each typed command into
// what a phone would deliver, printing the log and the screen.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Vuforia;

public static class Program
{
    const string Usage = "commands: found NAME | lost NAME | click NAME | tap NAME | drag NAME DX | type NAME TEXT | wait SECONDS | show";
    /// <summary>
    /// The last line printed and how many identical lines have been held back since; Print and
    /// Flush share them, and Flush sets last to null so the next line always prints.
    /// </summary>
    static string last;
    static int repeats;

    public static void Main(string[] args)
    {
        // With --data DIR, saved data goes to DIR, made absolute against the working directory;
        // without it, to a folder named persistent beside the program.
        Application.dataPath = AppContext.BaseDirectory;
        int data = Array.IndexOf(args, "--data");
        Application.persistentDataPath = data >= 0 ? Path.GetFullPath(args[data + 1]) : Path.Combine(AppContext.BaseDirectory, "persistent");
        // Every engine log line goes through Print, so a line logged frame after frame collapses
        // into one line and a count.
        EngineLoop.Echo = Print;
        MainScene.Build();
        // One frame before the first command, so the scene's Start methods have run.
        EngineLoop.Step();
        Console.WriteLine(Usage);
        string line;
        // Reads until standard input ends; a blank line runs no frame.
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            // Flushing first prints any count left from the last command and clears last, so a
            // line this command logs is printed even if it equals the line before; the flush after
            // closes this command's count.
            Flush();
            Console.WriteLine("> " + line.Trim());
            Command(line);
            Flush();
        }
    }

    // A line that repeats frame after frame is printed once, then counted.
    static void Print(string line)
    {
        // For the log A, A, A, B: A prints, repeats reaches 2, and B's Flush prints the count line
        // before B.
        if (line == last)
        {
            repeats++;
            return;
        }
        Flush();
        Console.WriteLine(line);
        last = line;
    }

    static void Flush()
    {
        if (repeats > 0) Console.WriteLine("  (the line above " + repeats + " more times)");
        repeats = 0;
        last = null;
    }

    /// <summary>One typed command, as a phone would deliver it; then a frame runs.</summary>
    public static void Command(string line)
    {
        // At most three parts, so the text of a type command keeps its spaces: "type Name Ann Lee"
        // gives type, Name and "Ann Lee".
        string[] w = line.Trim().Split(new[] { ' ' }, 3);
        string verb = w[0], name = w.Length > 1 ? w[1] : null;
        // show and wait return before the closing frame: show changes nothing, and wait runs its
        // own frames, 30 of them for "wait 1" at the default step of 1/30 s.
        if (verb == "show" && w.Length == 1)
        {
            Show();
            return;
        }
        // Parsed with the invariant culture, so 0.5 works in any locale; an unparsable number
        // falls through to the usage text.
        if (verb == "wait" && w.Length == 2 && float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            EngineLoop.Run(seconds);
            return;
        }
        if ((verb == "found" || verb == "lost") && w.Length == 2)
        {
            if (GameObject.Find("ARCamera") == null)
            {
                Console.WriteLine("the AR camera is off: it sees no image target");
                return;
            }
            // MainScene.Target makes the target and its handler on first use and steps a frame, so
            // the handler's Start registers it before the status is reported.
            MainScene.Target(name).ReportStatus(verb == "found" ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NOT_FOUND);
        }
        else if (verb == "click" && w.Length == 2)
        {
            // The topmost of the buttons of that name on the screen.
            GameObject go = EngineLoop.SceneObjects.LastOrDefault(o => o.name == name && o.activeInHierarchy && o.GetComponent<Button>() != null);
            if (go == null)
            {
                Console.WriteLine("no button " + name + " on the screen");
                return;
            }
            // Calls the button's listeners directly, with no pointer events.
            go.GetComponent<Button>().onClick.Invoke();
        }
        else if (verb == "tap" && w.Length == 2)
        {
            GameObject go = GameObject.Find(name);
            if (go == null)
            {
                Console.WriteLine("no object " + name + " in view");
                return;
            }
            // Down and up arrive in the same frame.
            Send(go, "OnMouseDown");
            Send(go, "OnMouseUp");
        }
        else if (verb == "drag" && w.Length == 3 && float.TryParse(w[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float dx))
        {
            GameObject go = GameObject.Find(name);
            if (go == null || go.GetComponent<ScrollRect>() == null)
            {
                Console.WriteLine("no scroll view " + name + " on the screen");
                return;
            }
            // Only delta is set. The order is pointer-down handlers, the content moved by dx, drag
            // handlers, one frame, then pointer-up handlers, so OnDrag and that frame already see
            // the moved content.
            var data = new PointerEventData { delta = new Vector2(dx, 0) };
            foreach (IPointerDownHandler h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(data);
            RectTransform content = go.GetComponent<ScrollRect>().content;
            if (content != null) content.localPosition = content.localPosition + new Vector3(dx, 0, 0);
            foreach (IDragHandler h in go.GetComponents<IDragHandler>()) h.OnDrag(data);
            // The finger lifts a frame later.
            EngineLoop.Step();
            foreach (IPointerUpHandler h in go.GetComponents<IPointerUpHandler>()) h.OnPointerUp(data);
        }
        else if (verb == "type" && w.Length == 3)
        {
            Text field = GameObject.Find(name)?.GetComponent<Text>();
            if (field == null)
            {
                Console.WriteLine("no field " + name + " on the screen");
                return;
            }
            // The text is replaced outright, as if typed in full.
            field.text = w[2];
        }
        else
        {
            // An unknown verb or a wrong word count prints the usage and runs no frame.
            Console.WriteLine(Usage);
            return;
        }
        // Every acting command ends with one frame so Update methods react to it.
        EngineLoop.Step();
    }

    static void Send(GameObject go, string message)
    {
        foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
        {
            // Only parameterless methods of that name; a private one declared on a base class is
            // not found, unlike EngineLoop's Call, which walks the base types.
            MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                m?.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                // An exception inside a handler is printed like a log line, and the remaining
                // components still get the message.
                Print(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
    }

    static void Show()
    {
        Console.WriteLine("screen:");
        Tree(GameObject.Find("Canvas"), 1);
        Console.WriteLine("AR view: camera " + (GameObject.Find("ARCamera") != null ? "on" : "off"));
        // After the canvas, every other root object except the AR camera, such as ARWorld and the
        // image targets made so far.
        foreach (GameObject go in EngineLoop.SceneObjects.Where(o => o.transform.parent == null && o.name != "Canvas" && o.name != "ARCamera")) Tree(go, 1);
    }

    static void Tree(GameObject go, int depth)
    {
        // An object switched off itself is left out together with all its children.
        if (go == null || !go.activeSelf) return;
        string line = new string(' ', 2 * depth) + go.name;
        Text text = go.GetComponent<Text>();
        if (text != null) line += " text=\"" + text.text + "\"";
        Image image = go.GetComponent<Image>();
        // A sprite with no name is shown by its texture size, such as sprite=64x32.
        if (image != null && image.sprite != null) line += " sprite=" + (image.sprite.name != "" ? image.sprite.name : image.sprite.texture.width + "x" + image.sprite.texture.height);
        // Colours are compared as text at three decimals, so white, or anything that rounds to it,
        // is not printed.
        if (image != null && image.color.ToString() != Color.white.ToString()) line += " color=" + image.color;
        Animator animator = go.GetComponent<Animator>();
        if (animator != null && animator.state != "") line += " playing=" + animator.state;
        AudioSource audio = go.GetComponent<AudioSource>();
        if (audio != null && audio.isPlaying) line += " sound=playing";
        TrackableBehaviour target = go.GetComponent<TrackableBehaviour>();
        if (target != null) line += " target=" + target.CurrentStatus;
        Console.WriteLine(line);
        // Each level indents two more spaces.
        foreach (Transform child in go.transform) Tree(child.gameObject, depth + 1);
    }
}
