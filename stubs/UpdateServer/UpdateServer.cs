// Stand-in for the update and bug-report server the program names in its update_server
// setting: a loopback-only HTTP server. GET serves files from a folder (e.g. version.txt and
// the update file it names), POST stores each request body (a bug report) as a new file in a
// folder and answers 200.
// Usage: mono UpdateServer.exe <port> <folder to serve> <folder for posted reports>
using System;
using System.IO;
using System.Net;
using System.Text;

internal static class UpdateServer
{
    private static void Main(string[] args)
    {
        string serveFolder = Path.GetFullPath(args[1]);
        string postFolder = Path.GetFullPath(args[2]);
        Directory.CreateDirectory(postFolder);
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
        listener.Start();
        Console.WriteLine("Serving {0}, storing posts in {1}, at http://127.0.0.1:{2}/", serveFolder, postFolder, args[0]);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            byte[] answer;
            if (request.HttpMethod == "POST")
            {
                string file = Path.Combine(postFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
                using (FileStream stream = File.Create(file))
                    request.InputStream.CopyTo(stream);
                answer = Encoding.UTF8.GetBytes("OK");
            }
            else
            {
                string file = Path.Combine(serveFolder, Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/'));
                if (File.Exists(file))
                    answer = File.ReadAllBytes(file);
                else
                {
                    response.StatusCode = 404;
                    answer = Encoding.UTF8.GetBytes("Not found");
                }
            }
            Console.WriteLine("{0} {1} -> {2}", request.HttpMethod, request.Url.AbsolutePath, response.StatusCode);
            response.OutputStream.Write(answer, 0, answer.Length);
            response.Close();
        }
    }
}
