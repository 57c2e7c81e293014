// Stands in for the updater's update server (a plain static web server holding update.txt and the files it lists)
// and for the connection check page ncsi.txt. Serves a folder on 127.0.0.1: UpdateServer.exe <folder> <port>
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        static void Main(string[] args)
        {
            Start(args[0], int.Parse(args[1]));
            Console.WriteLine("serving " + Path.GetFullPath(args[0]) + " on http://127.0.0.1:" + args[1] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string folder, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    Serve(context, folder);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(HttpListenerContext context, string folder)
        {
            string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
            string path = Path.Combine(folder, name);
            byte[] body = name == "ncsi.txt" ? Encoding.ASCII.GetBytes("Microsoft NCSI")
                : File.Exists(path) ? File.ReadAllBytes(path) : null;
            context.Response.StatusCode = body == null ? 404 : 200;
            if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
