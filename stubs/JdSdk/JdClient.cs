// Stand-in for the JD open-platform .NET SDK ("JdSdk"), which no package registry serves. Only the
// members the project calls are here. DefaultJdClient does not go to the network: it keeps
// categories, wares, SKUs and pictures in a local store (JdSdkStore/ beside the program), issues
// the ids itself and answers from what was stored. The categories are seeded from the category
// files the EC assembly ships (jdCategory.json, jdAttribute.json, jdAttributeValue.json).
// `mono JdSdk.exe login` stands in for the OAuth login in a browser: it writes authTokenJd.json
// with a token issued by the store, as JDApi.AccessToken reads it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace JdSdk
{
    public abstract class JdResponse
    {
        public string ErrCode { get; set; } = "0";
        public string ZhErrMsg { get; set; }
        public bool IsError { get { return ErrCode != "0"; } }
    }

    public abstract class JdRequestBase<T> where T : JdResponse
    {
        internal abstract void Handle(JdStore store, T resp);
    }

    public class DefaultJdClient
    {
        static readonly object gate = new object();
        string accessToken;

        /// <summary>
        /// The URL, app key and secret are dropped here, whereas the SDK's client sends each
        /// request to that URL, signed with the key and secret.
        /// </summary>
        public DefaultJdClient(string url, string appKey, string appSecret) { }

        public void SetAccessToken(string token) { accessToken = token; }

        public T Execute<T>(JdRequestBase<T> request) where T : JdResponse
        {
            var resp = Activator.CreateInstance<T>();
            lock (gate)
            {
                var store = JdStore.Load();
                try
                {
                    if (!store.Tokens.Contains(accessToken ?? "")) throw new JdError("19", "access_token无效");
                    request.Handle(store, resp);
                    store.Save();
                }
                catch (JdError e)
                {
                    resp.ErrCode = e.Code;
                    resp.ZhErrMsg = e.Message;
                }
            }
            return resp;
        }
    }

    public static class JdLogin
    {
        /// <summary>Issues a token in the store and writes it to dir/authTokenJd.json.</summary>
        public static string WriteToken(string dir)
        {
            var store = JdStore.Load();
            var token = Guid.NewGuid().ToString("N");
            store.Tokens.Add(token);
            store.Save();
            var ms = (long)(DateTime.Now - new DateTime(1970, 1, 1)).TotalMilliseconds;
            File.WriteAllText(Path.Combine(dir, "authTokenJd.json"), JsonConvert.SerializeObject(new
            {
                uid = "1", user_nick = "shop", expire_in = 31536000, time = ms.ToString(), token_type = "bearer",
                refresh_token = Guid.NewGuid().ToString("N"), access_token = token, code = 0
            }));
            return token;
        }

        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "login")
            {
                WriteToken(AppDomain.CurrentDomain.BaseDirectory);
                Console.WriteLine("authTokenJd.json written");
                return 0;
            }
            Console.Error.WriteLine("usage: mono JdSdk.exe login");
            return 1;
        }
    }

    class JdError : Exception
    {
        public string Code;
        public JdError(string code, string msg) : base(msg) { Code = code; }
    }

    public class StoredCategory { public string cId, cfId, cname, cstatus, level; }
    public class StoredAttribute { public string aid, cid, name, status; public int inputtype; }
    public class StoredValue { public string vid, aid, name, status; }
    public class StoredWare
    {
        public long WareId;
        public string Cid, Attributes;
        public bool OnSale, Deleted;
        public Dictionary<string, string> Fields = new Dictionary<string, string>();
        public Dictionary<string, Dictionary<int, string>> Images = new Dictionary<string, Dictionary<int, string>>();
    }
    public class StoredSku { public long SkuId, WareId; public string Attributes, OuterId, JdPrice, StockNum; }
    public class StoredPicture { public string PictureId, PictureUrl, File; public long CateId; }

    /// <summary>The stand-in's state, kept as JSON in JdSdkStore/store.json.</summary>
    public class JdStore
    {
        public long LastId = 100000;
        public List<string> Tokens = new List<string>();
        public List<StoredCategory> Categories = new List<StoredCategory>();
        public List<StoredAttribute> Attributes = new List<StoredAttribute>();
        public List<StoredValue> Values = new List<StoredValue>();
        public List<StoredWare> Wares = new List<StoredWare>();
        public List<StoredSku> Skus = new List<StoredSku>();
        public List<StoredPicture> Pictures = new List<StoredPicture>();

        internal static string Dir { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JdSdkStore"); } }
        static string FilePath { get { return Path.Combine(Dir, "store.json"); } }

        internal static JdStore Load()
        {
            // Once store.json exists, the seed files are not read again, so edits to
            // jdCategory.json and the other category files show only in a new store, whereas JD
            // answers from its own current category data.
            if (File.Exists(FilePath)) return JsonConvert.DeserializeObject<JdStore>(File.ReadAllText(FilePath));
            var s = new JdStore();
            s.Categories = Seed<StoredCategory>("jdCategory.json");
            s.Attributes = Seed<StoredAttribute>("jdAttribute.json");
            s.Values = Seed<StoredValue>("jdAttributeValue.json");
            return s;
        }

        static List<T> Seed<T>(string name)
        {
            var f = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            return File.Exists(f) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(f)) : new List<T>();
        }

        internal void Save()
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Ids come from this counter, so in a new store the first is 100001 and each later one is
        /// one more, whereas on JD the servers assign ware, SKU and picture ids.
        /// </summary>
        internal long NewId() { return ++LastId; }

        internal StoredWare Ware(string wareId, bool deleted = false)
        {
            var w = Wares.SingleOrDefault(p => p.WareId.ToString() == wareId);
            if (w == null) throw new JdError("20", "商品不存在:" + wareId);
            if (w.Deleted != deleted) throw new JdError("21", deleted ? "商品未删除:" + wareId : "商品已删除:" + wareId);
            return w;
        }

        /// <summary>Each "aid:vid" must name a value of an attribute of the category.</summary>
        internal void CheckAttributes(string cid, string attrs)
        {
            foreach (var pair in (attrs ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split(':');
                if (kv.Length != 2 || !Attributes.Any(a => a.cid == cid && a.aid == kv[0]) || !Values.Any(v => v.aid == kv[0] && v.vid == kv[1]))
                    throw new JdError("30", "类目" + cid + "下属性值无效:" + pair);
            }
        }

        internal static void CheckPrice(string price)
        {
            decimal p;
            if (!decimal.TryParse(price, out p) || p <= 0) throw new JdError("31", "价格无效:" + price);
        }
    }
}
