// Stand-in for the game's web server: serves the files of a folder over HTTP on 127.0.0.1.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Threading.Tasks;

public static class WebServer {
    // The paths asked for, in order, by every server started here.
    public static readonly ConcurrentQueue<string> Requested = new ConcurrentQueue<string>();

    /// <summary>
    /// Serves folder at http://127.0.0.1:port/ until the returned listener is stopped; a missing
    /// file answers 404.
    /// </summary>
    public static HttpListener Start(int port, string folder) {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(async () => {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = await listener.GetContextAsync();
                } catch (Exception) {
                    break; // stopped
                }
                Requested.Enqueue(context.Request.Url.AbsolutePath);
                string path = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
                if (File.Exists(path)) {
                    byte[] data = File.ReadAllBytes(path);
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                } else {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        });
        return listener;
    }
}
