using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace EC.SDK.JingDong
{
    /// <summary>
    /// A small HTTP listener for the OAuth callback: each GET request is handed to OnGet with its
    /// path, its query string and the raw connection stream, on which the handler writes the whole
    /// HTTP reply itself. The connection is closed after the handler returns.
    /// </summary>
    public class DefaultHttpServer
    {
        TcpListener listener;

        public event Action<string, NameValueCollection, Stream> OnGet;

        public void StartServerOnPort(int port)
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void StopServer()
        {
            listener.Stop();
        }

        void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // StopServer ended the listening
                    return;
                }
                using (client)
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var requestLine = (reader.ReadLine() ?? "").Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    if (requestLine.Length < 2 || requestLine[0] != "GET")
                        continue;
                    var target = requestLine[1];
                    var q = target.IndexOf('?');
                    var path = q < 0 ? target : target.Substring(0, q);
                    var query = HttpUtility.ParseQueryString(q < 0 ? "" : target.Substring(q + 1));
                    OnGet?.Invoke(path, query, stream);
                    stream.Flush();
                }
            }
        }
    }
}
