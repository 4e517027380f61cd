// Stand-in for the shop's web API server, which can't be had here (the host that 010 RaldaRa's ApiUrls
// names through bin/baseurl.txt). A small HttpListener server on 127.0.0.1: it routes the URL templates the
// client sends (the client never fills "{UUID}" and the like, so the literal templates are the routes),
// checks the MD5 of every encoded request and the session token inside it, and answers from the state in
// Store, seeded from PrisaliaWebApi.data.json. It also serves the partner-shop API of 002's SyvilioNetApi
// under /partnershop. Start: mono PrisaliaWebApi.exe <port> [data file]; tests call Server.Start in-process.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using ELRANO.Model.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PrisaliaWebApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8585;
            var server = Server.Start(port, args.Length > 1 ? args[1] : null);
            Console.WriteLine("PrisaliaWebApi stand-in listening on http://127.0.0.1:{0}/ ({1} goods)", port, server.Store.AllGoods.Count());
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>One request as the handlers see it.</summary>
    public class Ctx
    {
        public HttpListenerContext Http;
        public string Path;
        public NameValueCollection Query, Form;
        public string RawQuery, Body;
        /// <summary>The decoded request object (WebApiBase JSON).</summary>
        public JObject Req;
        public Session S;
        public Store Store;

        public JToken Dyn => Req?["DynamicData"];
        public JToken D(string name) => Dyn is JObject o ? o[name] : null;
        public string Str(string name) => Server.Text(D(name));
        /// <summary>The time value the client folds into its IntegrityToken, as the client wrote it.</summary>
        public string Dt => Server.Text(D("dt") ?? D("time"));
        public int ModelType => (int?)Req?["RequstModelType"] ?? 0;
        public T As<T>() => Req.ToObject<T>();
        public T Get<T>(string name) { var t = D(name); return t == null || t.Type == JTokenType.Null ? default(T) : t.ToObject<T>(); }
    }

    public class Session
    {
        public string Token;
        public ELRANO.Model.ELRANOModel.ELRANOLoginUser User;
        public ELRANO.Model.ELRANOModel.ELRANOShop Shop;
        public DateTime LastSeen;
    }

    public partial class Server
    {
        class Route
        {
            public bool Encoded;              // request arrives encoded (MD5 + gzip/base64) or as a JSON body
            public Func<Ctx, string> Token;   // expected IntegrityToken, null when the client's token can't be recomputed
            public Func<Ctx, object> Handle;
        }

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Route> routes = new Dictionary<string, Route>();
        public Store Store { get; private set; }
        public int Port { get; private set; }

        public static Server Start(int port, string dataFile = null)
        {
            dataFile = dataFile ?? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrisaliaWebApi.data.json");
            var s = new Server { Store = Store.Load(dataFile), Port = port };
            s.Register();
            s.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            s.listener.Start();
            new Thread(s.Loop) { IsBackground = true, Name = "PrisaliaWebApi" }.Start();
            return s;
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>A plain route: the handler reads the request itself.</summary>
        void Plain(string method, string path, Func<Ctx, object> h) => routes[method + " " + path] = new Route { Handle = h };
        /// <summary>An encoded route: MD5 and session are checked, then the IntegrityToken when token is given.</summary>
        void Api(string method, string path, Func<Ctx, string> token, Func<Ctx, object> h) => routes[method + " " + path] = new Route { Encoded = true, Token = token, Handle = h };
        void Get(string path, Func<Ctx, string> token, Func<Ctx, object> h) => Api("GET", path, token, h);

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext hc;
                try { hc = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(hc));
            }
        }

        void Serve(HttpListenerContext hc)
        {
            try
            {
                var raw = hc.Request.RawUrl;
                int q = raw.IndexOf('?');
                var c = new Ctx
                {
                    Http = hc,
                    Store = Store,
                    Path = Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q)),
                    RawQuery = q < 0 ? "" : raw.Substring(q + 1),
                };
                c.Query = HttpUtility.ParseQueryString(c.RawQuery, Encoding.UTF8);
                using (var r = new StreamReader(hc.Request.InputStream, Encoding.UTF8)) c.Body = r.ReadToEnd();
                c.Form = (hc.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded") ? HttpUtility.ParseQueryString(c.Body, Encoding.UTF8) : new NameValueCollection();
                Route route;
                if (!routes.TryGetValue(hc.Request.HttpMethod + " " + c.Path, out route))
                {
                    Write(hc, 404, "text/plain", "no such api: " + c.Path);
                    return;
                }
                object result;
                lock (Store) result = route.Encoded ? Check(c, route) ?? route.Handle(c) : route.Handle(c);
                if (result is string s)
                    Write(hc, 200, "text/plain; charset=utf-8", s);
                else
                    Write(hc, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(result));
            }
            catch (Exception e)
            {
                Console.WriteLine("PrisaliaWebApi: " + e);
                try { Write(hc, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(Fail(enumErrorCode.服务器内部错误, e.Message))); } catch (Exception) { }
            }
        }

        static void Write(HttpListenerContext hc, int status, string type, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            hc.Response.StatusCode = status;
            hc.Response.ContentType = type;
            hc.Response.ContentLength64 = bytes.Length;
            hc.Response.OutputStream.Write(bytes, 0, bytes.Length);
            hc.Response.Close();
        }

        /// <summary>
        /// Decodes the request the way the client encodes it (JSON, gzip, base64, URL-encoded, with the
        /// upper-case MD5 of the base64 text beside it) and checks MD5, session token and IntegrityToken.
        /// Returns the failure response, or null when the handler may run.
        /// </summary>
        object Check(Ctx c, Route route)
        {
            string md5 = c.Query["ezio"] ?? c.Query["safeKey"], data = c.Query["key"] ?? c.Query["arg"];
            if (data == null && c.Form["DynamicData"] != null)
            {
                // forms carry the already URL-encoded data, encoded once more by the form
                md5 = c.Form["UrlParams"] ?? (c.RawQuery.Contains("=") ? null : c.RawQuery);
                data = HttpUtility.UrlDecode(c.Form["DynamicData"]);
            }
            if (data != null)
            {
                if (md5 == null || !string.Equals(md5, MD5(data), StringComparison.OrdinalIgnoreCase))
                    return Fail(enumErrorCode.操作失败, "数据完整性校验失败");
                c.Req = JObject.Parse(Gunzip(data));
            }
            else if (c.Body.TrimStart().StartsWith("{"))
                c.Req = JObject.Parse(c.Body);
            else
                return Fail(enumErrorCode.操作失败, "请求数据为空");
            Session s;
            var token = (string)c.Req["UUID"];
            if (token == null || !Store.Sessions.TryGetValue(token, out s))
                return Fail(enumErrorCode.登陆超时, "登录已失效，请重新登录！");
            c.S = s;
            s.LastSeen = DateTime.Now;
            if (route.Token != null && !string.Equals(route.Token(c), (string)c.Req["IntegrityToken"], StringComparison.OrdinalIgnoreCase))
                return Fail(enumErrorCode.操作失败, "完整性令牌错误");
            return null;
        }

        public static ELRANOResponse Fail(enumErrorCode code, string message) => new ELRANOResponse { Success = false, ErrorCode = code, Message = message };
        public static T Ok<T>(T r, string message = "操作成功") where T : ELRANOResponse { r.Success = true; r.ErrorCode = enumErrorCode.操作成功; r.Message = message; return r; }
        public static ELRANOResponse Ok(string message = "操作成功") => Ok(new ELRANOResponse(), message);

        /// <summary>Upper-case hex MD5 of the UTF-8 text, as the client computes it.</summary>
        public static string MD5(string s)
        {
            using (var md5 = new MD5CryptoServiceProvider())
                return string.Concat(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Split('-'));
        }

        public static string Gunzip(string base64)
        {
            using (var z = new GZipStream(new MemoryStream(Convert.FromBase64String(base64)), CompressionMode.Decompress))
            using (var r = new StreamReader(z, Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>A JSON value as text, numbers formatted as .NET formats them when the client concatenates them.</summary>
        public static string Text(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return "";
            switch (t.Type)
            {
                case JTokenType.Float: return ((double)t).ToString();
                case JTokenType.Integer: return ((long)t).ToString();
                default: return (string)t;
            }
        }
    }
}
