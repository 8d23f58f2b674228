// Stand-in for the Unity engine (not Unity itself): Resources.Load over the Resources folder inside
// Application.dataPath (sounds, movies and animator controllers by name only), the plain-text prefab
// form, Instantiate's copy, and the asset types.
//
// Prefab form (files ending .prefab): one object a line, children indented under their parent.
//   Name | Component field=value; field=value | Component ...
// A value is read by the field's type: a number, a text, x,y[,z] for vectors and colours, the name
// of an object in the same prefab for an object or component field, names separated by commas for
// a list, a Resources path for a sprite or text asset. A Button's onClick is Component.Method(arg):
// the method of the first such component in the prefab, handed the button itself, a text, or the
// prefab at a Resources path, as the method's parameter asks. A '#' line is a comment.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        // The scene's objects of that type, inactive ones too.
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Scene.objects.OfType<T>().ToArray(); }

        // A missing file, or one of another kind, gives null.
        public static Object Load(string path, Type type)
        {
            string file = Path.Combine(Application.dataPath ?? "", "Resources", path), name = Path.GetFileName(path);
            foreach (string ext in new[] { ".prefab", ".png", ".jpg", ".xml", ".txt", ".json", ".wav", ".mp3", ".ogg", ".mp4", ".mov", ".webm", ".controller" })
            {
                if (!File.Exists(file + ext)) continue;
                if (!cache.TryGetValue(file + ext, out Object asset))
                {
                    // Sounds, movies and controllers are not decoded: the asset is its kind and its name.
                    asset = ext == ".prefab" ? Prefabs.Parse(File.ReadAllLines(file + ext), name, file + ext)
                        : ext == ".png" || ext == ".jpg" ? Sprite.FromFile(file + ext)
                        : ext == ".wav" || ext == ".mp3" || ext == ".ogg" ? new AudioClip { name = name }
                        : ext == ".mp4" || ext == ".mov" || ext == ".webm" ? new Video.VideoClip { name = name }
                        : ext == ".controller" ? new RuntimeAnimatorController { name = name }
                        : new TextAsset { text = File.ReadAllText(file + ext), name = name };
                    cache[file + ext] = asset;
                }
                if (type.IsInstanceOfType(asset)) return asset;
            }
            return null;
        }
    }

    internal static class Prefabs
    {
        internal static bool loading;

        internal static GameObject Parse(string[] lines, string fileName, string key)
        {
            var objects = new List<(GameObject go, int indent)>();
            var fields = new List<(Component c, string field, string value)>();
            loading = true;
            try
            {
                foreach (string raw in lines)
                {
                    if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                    int indent = raw.Length - raw.TrimStart().Length;
                    string[] parts = raw.Trim().Split('|');
                    var go = new GameObject(parts[0].Trim());
                    var parent = objects.LastOrDefault(o => o.indent < indent);
                    if (parent.go != null) go.transform.SetParent(parent.go.transform, false);
                    objects.Add((go, indent));
                    foreach (string part in parts.Skip(1))
                    {
                        string[] words = part.Trim().Split(new[] { ' ' }, 2);
                        Type type = FindType(words[0]);
                        Component c = go.GetComponent(type) is Transform t && type.IsAssignableFrom(t.GetType()) ? t : go.AddComponent(type);
                        if (words.Length < 2) continue;
                        foreach (string pair in words[1].Split(';').Where(p => p.Contains('=')))
                        {
                            int eq = pair.IndexOf('=');
                            fields.Add((c, pair.Substring(0, eq).Trim(), pair.Substring(eq + 1).Trim()));
                        }
                    }
                }
            }
            finally
            {
                loading = false;
            }
            GameObject root = objects[0].go;
            root.name = fileName;
            Resources.cache[key] = root;
            foreach (var (c, field, value) in fields) Assign(c, field, value, root);
            foreach (var o in objects) o.go.transform.GetComponent<UI.HorizontalLayoutGroup>()?.Arrange();
            return root;
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        static Type FindType(string name)
        {
            if (!types.TryGetValue(name, out Type found))
            {
                found = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types)
                    .First(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
                types[name] = found;
            }
            return found;
        }

        static IEnumerable<Type> Types(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform.children) foreach (GameObject g in Tree(child.gameObject)) yield return g;
        }

        static void Assign(Component c, string name, string value, GameObject root)
        {
            MemberInfo member = c.GetType().GetMember(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).First();
            Type type = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
            object result;
            if (typeof(UnityEvent).IsAssignableFrom(type)) result = Listener(c, value, root);
            else if (type.IsArray) result = ToArray(type.GetElementType(), Split(value).Select(v => Read(type.GetElementType(), v, root)));
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (string v in Split(value)) list.Add(Read(type.GetGenericArguments()[0], v, root));
                result = list;
            }
            else result = Read(type, value, root);
            if (member is FieldInfo field) field.SetValue(c, result); else ((PropertyInfo)member).SetValue(c, result);
        }

        static string[] Split(string value) { return value.Split(',').Select(v => v.Trim()).ToArray(); }

        static Array ToArray(Type element, IEnumerable<object> items)
        {
            object[] all = items.ToArray();
            Array a = Array.CreateInstance(element, all.Length);
            for (int i = 0; i < all.Length; i++) a.SetValue(all[i], i);
            return a;
        }

        static object Read(Type type, string value, GameObject root)
        {
            float[] n() => Split(value).Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            if (type == typeof(string)) return value;
            if (type == typeof(GameObject)) return Tree(root).First(g => g.name == value);
            if (typeof(Component).IsAssignableFrom(type)) return Tree(root).First(g => g.name == value).GetComponent(type);
            if (typeof(Object).IsAssignableFrom(type)) return Resources.Load(value, type);
            if (type == typeof(Vector2)) return new Vector2(n()[0], n()[1]);
            if (type == typeof(Vector3)) { float[] v = n(); return new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0); }
            if (type == typeof(Color)) { float[] v = n(); return new Color(v[0], v[1], v[2], v.Length > 3 ? v[3] : 1); }
            return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        // Component.Method(arg): the argument is what the method's one parameter asks for.
        static UnityEvent Listener(Component button, string value, GameObject root)
        {
            int open = value.IndexOf('('), dot = value.IndexOf('.');
            Type type = FindType(value.Substring(0, dot));
            string method = value.Substring(dot + 1, open - dot - 1);
            string arg = value.Substring(open + 1, value.Length - open - 2);
            Component target = Tree(root).Select(g => g.GetComponent(type)).First(t => t != null);
            MethodInfo m = type.GetMethods().First(x => x.Name == method);
            ParameterInfo p = m.GetParameters().FirstOrDefault();
            object argument = p == null ? null
                : p.ParameterType.IsInstanceOfType(button) ? button
                : p.ParameterType == typeof(GameObject) ? Resources.Load<GameObject>(arg)
                : (object)arg;
            var e = (UnityEvent)Activator.CreateInstance(button.GetType().GetField("onClick").FieldType);
            e.calls.Add(new PersistentCall { target = target, method = m, argument = argument });
            return e;
        }

        // Copies the whole tree with its components and their field values; references inside the
        // tree point at the copies.
        internal static T Clone<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            foreach (var pair in map.Where(p => p.Key is Component).ToList()) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            copy.name = source.name + "(Clone)";
            EngineLoop.Wake(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { active = source.active };
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components.Skip(1))
            {
                var d = (Component)Activator.CreateInstance(c.GetType(), true);
                d.go = copy;
                copy.components.Add(d);
                map[c] = d;
            }
            foreach (Transform child in source.transform.children)
            {
                Transform t = CopyTree(child.gameObject, map).transform;
                t.parentT = copy.transform;
                copy.transform.children.Add(t);
            }
            return copy;
        }

        static void CopyFields(Component source, Component copy, Dictionary<Object, Object> map)
        {
            for (Type t = source.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField)) || t.Assembly == typeof(Object).Assembly;
                    if (serialized && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly) f.SetValue(copy, Remap(f.GetValue(source), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o:
                    return map.TryGetValue(o, out Object m) ? m : o;
                case UnityEvent e:
                    var copy = (UnityEvent)Activator.CreateInstance(e.GetType());
                    copy.calls.AddRange(e.calls.Select(c => new PersistentCall { target = Remap(c.target, map), method = c.method, argument = Remap(c.argument, map) }));
                    return copy;
                case Array a:
                    return ToArray(a.GetType().GetElementType(), a.Cast<object>().Select(x => Remap(x, map)));
                case IList list when value.GetType().IsGenericType:
                    var l = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object x in list) l.Add(Remap(x, map));
                    return l;
                default:
                    // Any other reference, such as an instance of a plain serializable class, is
                    // shared by the original and the copy here, while Unity's Instantiate gives
                    // the copy its own instance.
                    return value;
            }
        }
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public class Texture : Object { }

    public enum TextureFormat { RGB24, RGBA32 }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public class Texture2D : Texture
    {
        public int width { get; private set; }
        public int height { get; private set; }
        public FilterMode filterMode { get; set; }

        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>
        /// The format and mip-chain arguments are ignored here, while in Unity they set the
        /// texture's format and whether it has mipmaps.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { }

        // Takes the width and height of the PNG or JPEG it is given.
        public bool LoadImage(byte[] data)
        {
            // Only the size is read and no pixel data is kept, whereas Unity's LoadImage decodes
            // the image into the texture's pixels.
            if (data.Length > 24 && data[0] == 0x89 && data[1] == 'P')
            {
                width = Big(data, 16, 4);
                height = Big(data, 20, 4);
                return true;
            }
            for (int i = 2; i + 9 < data.Length && data[0] == 0xFF && data[1] == 0xD8; i += 2 + Big(data, i + 2, 2))
            {
                if (data[i + 1] >= 0xC0 && data[i + 1] <= 0xC3)
                {
                    height = Big(data, i + 5, 2);
                    width = Big(data, i + 7, 2);
                    return true;
                }
            }
            return false;
        }

        static int Big(byte[] d, int at, int count)
        {
            int v = 0;
            for (int i = 0; i < count; i++) v = v << 8 | d[at + i];
            return v;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // The pivot and pixelsPerUnit are dropped here, while Unity keeps them on the sprite.
            return new Sprite { texture = texture, rect = rect, name = texture.name };
        }

        internal static Sprite FromFile(string file)
        {
            var tex = new Texture2D(0, 0) { name = Path.GetFileNameWithoutExtension(file) };
            tex.LoadImage(File.ReadAllBytes(file));
            return Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0, 0), 100);
        }
    }

    public class Font : Object { }
    public class AudioClip : Object { }
    public class RuntimeAnimatorController : Object { }

    /// <summary>Kept in a file under Application.persistentDataPath, so values last from one start to the next.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string File_ { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        internal static void Reload() { values = null; }

        static Dictionary<string, object> Values()
        {
            if (values != null) return values;
            values = new Dictionary<string, object>();
            if (!File.Exists(File_)) return values;
            foreach (string line in File.ReadAllLines(File_))
            {
                string[] p = line.Split('\t');
                values[p[1]] = p[0] == "i" ? int.Parse(p[2]) : p[0] == "f" ? float.Parse(p[2], System.Globalization.CultureInfo.InvariantCulture) : (object)p[2];
            }
            return values;
        }

        static void Set(string key, object value)
        {
            // Every Set rewrites the whole file straight away, whereas Unity holds changes in
            // memory until PlayerPrefs.Save is called or the application quits.
            Values()[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(File_, values.Select(p => (p.Value is int ? "i" : p.Value is float ? "f" : "s") + "\t" + p.Key + "\t"
                + Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture)));
        }

        public static int GetInt(string key) { return Values().TryGetValue(key, out object v) && v is int i ? i : 0; }
        public static float GetFloat(string key) { return Values().TryGetValue(key, out object v) && v is float f ? f : 0; }
        public static string GetString(string key) { return Values().TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }
    }

    public static class ScreenCapture
    {
        // Writes a blank PNG of the screen's size to persistentDataPath/name.
        public static void CaptureScreenshot(string filename)
        {
            Debug.Log("ScreenCapture.CaptureScreenshot: " + filename);
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllBytes(Path.Combine(Application.persistentDataPath, filename), BlankPng(Screen.width, Screen.height));
        }

        static byte[] BlankPng(int width, int height)
        {
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });
            var header = new MemoryStream();
            header.Write(Big(width)); header.Write(Big(height)); header.Write(new byte[] { 8, 2, 0, 0, 0 });
            Chunk(png, "IHDR", header.ToArray());
            var pixels = new MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(pixels, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                z.Write(new byte[height * (1 + width * 3)]);
            }
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte[] Big(int v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }

        static void Chunk(Stream png, string type, byte[] data)
        {
            byte[] body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            png.Write(Big(data.Length));
            png.Write(body);
            png.Write(Big((int)~crc));
        }
    }
}
