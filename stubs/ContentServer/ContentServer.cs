// Stand-in for the two web servers that the scripts call (not those servers): app.example's
// check-in registration (Venue201708/FormSubmit.asp, GetID.asp) and content.example's price texts
// (Quavator201708/Target.asp, Target4Latest.asp). A small HTTP server on 127.0.0.1; the scripts keep
// their fixed hosts and reach it through the standard setting http_proxy=http://127.0.0.1:PORT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public class ContentServer
{
    readonly TcpListener listener;
    readonly string[] texts;
    readonly List<Dictionary<string, string>> registrations = new List<Dictionary<string, string>>();

    public ContentServer(int port, string textsFile)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        texts = File.ReadAllLines(textsFile).Where(l => l.Trim().Length > 0).ToArray();
    }

    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    /// <summary>Each registration as it was submitted, in order: its number is its place plus one.</summary>
    public IReadOnlyList<Dictionary<string, string>> Registrations { get { return registrations; } }

    public static void Main(string[] args)
    {
        var server = new ContentServer(args.Length > 0 ? int.Parse(args[0]) : 8080, Path.Combine(AppContext.BaseDirectory, "Target.txt"));
        server.Start();
        Console.WriteLine("listening on 127.0.0.1:" + server.Port);
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                _ = Task.Run(() => Serve(client));
            }
        });
    }

    public void Stop() { listener.Stop(); }

    void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            string[] request = (reader.ReadLine() ?? "").Split(' ');
            int length = 0;
            for (string header = reader.ReadLine(); !string.IsNullOrEmpty(header); header = reader.ReadLine())
            {
                if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15).Trim());
            }
            var form = new char[length];
            for (int read = 0; read < length;) read += reader.Read(form, read, length - read);
            string body = null;
            if (request.Length == 3)
            {
                // Through a proxy the target is a whole URL; asked directly, only its path. A
                // posted form counts as the query.
                var uri = new Uri(request[1].StartsWith("http") ? request[1] : "http://localhost" + request[1]);
                body = Answer(uri.AbsolutePath, Query(uri.Query + "&" + new string(form)));
            }
            byte[] content = Encoding.UTF8.GetBytes(body ?? "not found");
            string head = "HTTP/1.1 " + (body == null ? "404 Not Found" : "200 OK") + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: "
                + content.Length + "\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(content);
        }
    }

    static Dictionary<string, string> Query(string query)
    {
        var values = new Dictionary<string, string>();
        foreach (string pair in query.TrimStart('?').Split('&').Where(p => p.Length > 0))
        {
            string[] kv = pair.Split(new[] { '=' }, 2);
            values[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
        }
        return values;
    }

    static string Get(Dictionary<string, string> q, string key) { return q.TryGetValue(key, out string v) ? v : ""; }

    /// <summary>The answer to a path and its query; null for a path neither server has.</summary>
    public string Answer(string path, Dictionary<string, string> q)
    {
        switch (path)
        {
            case "/Venue201708/FormSubmit.asp":
                lock (registrations)
                {
                    registrations.Add(q);
                    Console.WriteLine("registration " + registrations.Count + ": " + Get(q, "FirstName") + ", " + Get(q, "Phone") + ", " + Get(q, "Email") + ", type " + Get(q, "intType"));
                    return registrations.Count.ToString();
                }
            case "/Venue201708/GetID.asp":
                lock (registrations)
                {
                    int number = registrations.FindLastIndex(r => Get(r, "Phone") == Get(q, "Phone") && Get(r, "UUID") == Get(q, "UUID")) + 1;
                    return number == 0 ? "" : number.ToString();
                }
            case "/Quavator201708/Target.asp":
                return int.TryParse(Get(q, "POS"), out int pos) && pos >= 1 && pos <= texts.Length ? texts[pos - 1] : "";
            case "/Quavator201708/Target4Latest.asp":
                return texts.LastOrDefault() ?? "";
            default:
                return null;
        }
    }
}
