// Test helpers: a fresh start of the app as the Player makes it, and the content server.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using belvatec;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class App
{
    /// <summary>A new run: empty scene and clock, the bridge slots as a new process has them, saved settings in data.</summary>
    public static void Start(string data = null, bool scene = true)
    {
        EngineLoop.Reset();
        Application.dataPath = AppContext.BaseDirectory;
        Application.persistentDataPath = data ?? Directory.CreateTempSubdirectory().FullName;
        Connection_Bridge_Index_Int_Function.Connection_point_1 = Connection_Bridge_Index_Int_Function.Connection_point_2 = 0;
        Connection_Bridge_Index_String_Function.Connection_point_3 = Connection_Bridge_Index_String_Function.Connection_point_5 =
            Connection_Bridge_Index_String_Function.Connection_point_8 = "N.A";
        Connection_Bridge_Index_Bool_Function.Connection_point_2 = Connection_Bridge_Index_Bool_Function.Connection_point_3 =
            Connection_Bridge_Index_Bool_Function.Connection_point_4 = false;
        if (scene)
        {
            MainScene.Build();
            EngineLoop.Step();
        }
    }

    public static void Do(params string[] commands)
    {
        foreach (string c in commands) Program.Command(c);
    }

    public static T Make<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    public static GameObject Child(string name, GameObject parent, float x = 0)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        go.transform.localPosition = new Vector3(x, 0, 0);
        return go;
    }

    public static GameObject Find(string name) { return GameObject.Find(name); }
    public static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }
    public static Image Image(string name) { return GameObject.Find(name).GetComponent<Image>(); }
    public static bool Logged(string line) { return EngineLoop.Log.Contains(line); }

    /// <summary>The content server on a free port of 127.0.0.1, with the code's hosts pointed at it.</summary>
    public static ContentServer Server()
    {
        var server = new ContentServer(0, Path.Combine(AppContext.BaseDirectory, "Target.txt"));
        server.Start();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.Port);
        return server;
    }
}
