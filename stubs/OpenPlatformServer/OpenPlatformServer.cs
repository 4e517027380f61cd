// Stand-in for the e-commerce open platform's HTTP API (the real one can't be reached here).
// A small HttpListener server on 127.0.0.1 that speaks the protocol of 001 teltero's
// DefaultSuningClient: it checks the request's signature against the app key and secret it was
// started with, keeps the items and pictures that are added (in memory, for its lifetime) and
// answers the queries from them and from the lookup lists in OpenPlatformServer.json.
// Start: mono OpenPlatformServer.exe <port> <appKey> <appSecret>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OpenPlatformServer
{
    public class OpenPlatformServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string appKey;
        private readonly string appSecret;
        private readonly JObject store;
        private readonly List<JObject> items = new List<JObject>();
        private readonly Dictionary<string, byte[]> pictures = new Dictionary<string, byte[]>();
        private int sequence = 10000000;

        public string Url { get; }

        /// <summary>Signed calls taken so far.</summary>
        public int Calls { get; private set; }

        public OpenPlatformServer(int port, string appKey, string appSecret)
        {
            this.appKey = appKey;
            this.appSecret = appSecret;
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            using (var reader = new StreamReader(typeof(OpenPlatformServer).Assembly.GetManifestResourceStream("OpenPlatformServer.json")))
            {
                store = JObject.Parse(reader.ReadToEnd());
            }
        }

        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: OpenPlatformServer.exe <port> <appKey> <appSecret>");
                Environment.Exit(2);
            }
            var server = new OpenPlatformServer(int.Parse(args[0]), args[1], args[2]);
            server.Start();
            Console.WriteLine("open platform stand-in listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    try { Handle(context); }
                    catch (Exception e) { Console.Error.WriteLine(e); context.Response.Abort(); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            if (request.HttpMethod == "GET" && request.Url.AbsolutePath.StartsWith("/pic/"))
            {
                byte[] picture;
                if (pictures.TryGetValue(request.Url.AbsolutePath, out picture))
                    Write(context.Response, 200, picture, "image/jpeg");
                else
                    Write(context.Response, 404, new byte[0], "text/plain");
                return;
            }
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            string method = request.Headers["AppMethod"] ?? "";
            string expected = Sign(method, request.Headers["AppRequestTime"] ?? "", request.Headers["AppKey"] ?? "", body);
            JObject reply;
            int status = 200;
            if (request.Headers["AppKey"] != appKey || request.Headers["Signature"] != expected)
            {
                status = 401;
                reply = Error("sys.check.sign-invalid");
            }
            else
            {
                Calls++;
                reply = Dispatch(method, JObject.Parse(body));
            }
            Console.WriteLine(method + " -> " + (reply["respError"]?["error_code"] ?? "ok"));
            Write(context.Response, status, Encoding.UTF8.GetBytes(reply.ToString(Formatting.None)), "application/json; charset=utf-8");
        }

        private static void Write(HttpListenerResponse response, int status, byte[] bytes, string contentType)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>Lower-case hex HMAC-SHA256, keyed with the secret, of method, time, key and body joined by "\n".</summary>
        private string Sign(string method, string time, string key, string body)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(appSecret)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(method + "\n" + time + "\n" + key + "\n" + body));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        private JObject Dispatch(string method, JObject body)
        {
            // The business node is the one object in the body; paging sits beside it.
            JObject node = body.Properties().Select(p => p.Value).OfType<JObject>().FirstOrDefault() ?? new JObject();
            switch (method.Replace("zalronia.custom.", ""))
            {
                case "item.add": return AddItem(node);
                case "item.get": return GetItem(node);
                case "item.query":
                    return Page("item", items.Where(i => Matches(i, node, "status", "brandCode", "categoryCode")), body);
                case "itemcontents.modify": return ModifyItem(node);
                case "inventory.modify": return ModifyInventory(node);
                case "inventory.get":
                    JObject child = FindChild(node);
                    return child == null ? Error("biz.inventory.get.product-not-found") : new JObject { ["invNum"] = child["invQty"] };
                case "price.update": return UpdatePrice(node);
                case "price.get":
                    JObject priced = FindChild(node);
                    return priced == null ? Error("biz.price.get.product-not-found") : new JObject { ["price"] = priced["price"] };
                case "category.query": return Page("category", Rows("category", node, "categoryName"), body);
                case "brand.query": return Page("brand", Rows("brand", node, "brandCode", "categoryCode", "brandName"), body);
                case "logisticcompany.query": return Page("logisticCompany", Rows("logisticCompany", node), body);
                case "nation.query": return List("nation", Rows("nation", node, "nationName"));
                case "city.query": return List("city", Rows("city", node, "nationCode"));
                case "pic.add": return AddPicture(node);
                default: return Error("sys.method.not-served");
            }
        }

        private JObject AddItem(JObject node)
        {
            if (string.IsNullOrEmpty((string)node["itemCode"]) || items.Any(i => (string)i["itemCode"] == (string)node["itemCode"]))
                return Error("biz.item.add.itemcode-invalid");
            var item = (JObject)node.DeepClone();
            item["productCode"] = NextCode();
            item["editTime"] = Now();
            item["categoryName"] = Lookup("category", "categoryCode", (string)item["categoryCode"], "categoryName");
            item["brandName"] = Lookup("brand", "brandCode", (string)item["brandCode"], "brandName");
            var children = item["childItem"] as JArray ?? new JArray();
            foreach (JObject child in children)
            {
                child["productCode"] = NextCode();
                child["productName"] = item["productName"];
            }
            item["childItem"] = children;
            items.Add(item);
            return new JObject { ["applyCode"] = "A" + item["productCode"], ["applyTime"] = item["editTime"] };
        }

        private JObject GetItem(JObject node)
        {
            JObject item = items.FirstOrDefault(i => Matches(i, node, "productCode", "itemCode", "productName", "cmTitle"));
            if (item == null)
                return Error("biz.item.get.not-found");
            var reply = new JObject();
            foreach (string key in new[] { "productCode", "itemCode", "productName", "categoryCode", "categoryName", "brandCode", "brandName", "img1Url", "status" })
                reply[key] = item[key];
            reply["childItem"] = new JArray(item["childItem"].Select(c => new JObject
            {
                ["productCode"] = c["productCode"], ["itemCode"] = c["itemCode"], ["productName"] = c["productName"], ["img1Url"] = c["img1Url"]
            }));
            return reply;
        }

        /// <summary>Changes the contents of the item named by productCode or itemCode; price and stock are not among them.</summary>
        private JObject ModifyItem(JObject node)
        {
            JObject item = items.FirstOrDefault(i => Matches(i, node, "productCode", "itemCode"));
            if (item == null || node["productCode"] == null && node["itemCode"] == null)
                return Error("biz.itemcontents.modify.not-found");
            foreach (JProperty field in node.Properties().Where(p => p.Name != "childItem" && p.Name != "productCode" && p.Name != "itemCode"))
                item[field.Name] = field.Value.DeepClone();
            item["editTime"] = Now();
            return new JObject { ["modifyTime"] = item["editTime"] };
        }

        private JObject ModifyInventory(JObject node)
        {
            JObject child = FindChild(node);
            int quantity;
            if (child == null)
                return Error("biz.inventory.modify.product-not-found");
            if (!int.TryParse((string)node["destInvNum"], out quantity) || quantity < 0)
                return Error("biz.inventory.modify.destinvnum-invalid");
            child["invQty"] = quantity.ToString();
            return new JObject { ["result"] = "Y" };
        }

        private JObject UpdatePrice(JObject node)
        {
            JObject child = FindChild(node);
            decimal price;
            if (child == null)
                return Error("biz.price.update.product-not-found");
            if (!decimal.TryParse((string)node["price"], out price) || price <= 0)
                return Error("biz.price.update.price-invalid");
            child["price"] = (string)node["price"];
            return new JObject { ["result"] = "Y" };
        }

        private JObject FindChild(JObject node)
        {
            if (node["productCode"] == null && node["itemCode"] == null)
                return null;
            return items.SelectMany(i => i["childItem"]).OfType<JObject>().FirstOrDefault(c => Matches(c, node, "productCode", "itemCode"));
        }

        private JObject AddPicture(JObject node)
        {
            byte[] bytes;
            try { bytes = Convert.FromBase64String((string)node["picContent"] ?? ""); }
            catch (FormatException) { return Error("biz.pic.add.content-invalid"); }
            if (bytes.Length == 0)
                return Error("biz.pic.add.content-invalid");
            string path = "/pic/" + NextCode() + ".jpg";
            pictures[path] = bytes;
            return new JObject { ["picUrl"] = Url.TrimEnd('/') + path, ["operateTime"] = Now() };
        }

        /// <summary>The seed rows of a list that match the given filters.</summary>
        private IEnumerable<JObject> Rows(string list, JObject node, params string[] keys)
        {
            return store[list].OfType<JObject>().Where(r => Matches(r, node, keys));
        }

        /// <summary>Every filter that is given must match: names by part, codes whole.</summary>
        private static bool Matches(JObject row, JObject node, params string[] keys)
        {
            foreach (string key in keys)
            {
                string wanted = (string)node[key], value = (string)row[key] ?? "";
                if (string.IsNullOrEmpty(wanted))
                    continue;
                if (key.EndsWith("Name") || key == "cmTitle" ? !value.Contains(wanted) : value != wanted)
                    return false;
            }
            return true;
        }

        private static JObject List(string key, IEnumerable<JObject> rows)
        {
            var reply = new JObject();
            if (rows.Any())
                reply[key] = new JArray(rows);
            return reply;
        }

        /// <summary>One page of rows, with the page data under respHead; a page past the end has no rows.</summary>
        private static JObject Page(string key, IEnumerable<JObject> rows, JObject body)
        {
            var all = rows.ToList();
            int pageSize = Math.Max(1, (int?)body["pageSize"] ?? 10), pageNo = Math.Max(1, (int?)body["pageNo"] ?? 1);
            JObject reply = List(key, all.Skip((pageNo - 1) * pageSize).Take(pageSize));
            reply["respHead"] = new JObject
            {
                ["pageNo"] = pageNo,
                ["pageTotal"] = (all.Count + pageSize - 1) / pageSize,
                ["totalSize"] = all.Count,
                ["returnMessage"] = all.Count + " found"
            };
            return reply;
        }

        private string Lookup(string list, string key, string value, string wanted)
        {
            return (string)store[list].FirstOrDefault(r => (string)r[key] == value)?[wanted];
        }

        private static JObject Error(string code)
        {
            return new JObject { ["respError"] = new JObject { ["error_code"] = code } };
        }

        private string NextCode()
        {
            return (++sequence).ToString();
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
