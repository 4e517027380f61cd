/*
 * Wraps a JD open-platform SDK client. An OAuth access token is cached in a static field and in a
 * JSON file beside the application. It is refreshed with its refresh token once it is about a year
 * old, and otherwise fetched from the function registered through OnGetAccessToken. JDGetClient
 * builds an SDK client from that token, and the lazily cached client property serves the instance
 * methods that upload images, create and update wares and SKUs, and change listing state.
 * BuildJingDongCategory copies categories, attributes and values into database tables, and
 * JDImageUpload must run before the image-replace methods, which read the picture URL it stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriviTra.Common;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Net;
using JdSdk.Request.Ware;
using JdSdk;
using JdSdk.Request.Category;
using JdSdk.Request.Imgzone;
using ELRANO.Model.ELRANOModel;
using JdSdk.Response.Category;
using JdSdk.Response.Ware;
using EC.SDK.Model;
using PriviTra;
using EC.SDK.JingDong.JingDongDbModel;

namespace EC.SDK.JingDong
{
    public class JDApi
    {
        /// <summary>
        /// Sent as the OAuth state parameter when the browser is opened and compared, as a string,
        /// with the state returned to the callback; a callback whose state differs still gets the
        /// plain-text reply but is otherwise ignored, and the wait goes on.
        /// </summary>
        static int state = 123;

        /// <summary>
        /// Redirect URI used both in the authorization link and in the code exchange, so the two
        /// requests agree; its port has to be the one ConsoleWindowGetAccessToken listens on for
        /// the redirect to reach it.
        /// </summary>
        public static string callback = "http://www.shop.example:8011/JDCallBack/jdCallBack";

        /// <summary>
        /// Placeholders: {0} app key, {1} app secret, {2} the stored refresh token; filled by the
        /// AccessToken getter.
        /// </summary>
        public static string refreshTokenUrl = "https://oauth.jd.com/oauth/token?client_id={0}&client_secret={1}&grant_type=refresh_token&refresh_token={2}";

        /// <summary>
        /// App key filled into the authorization, code-exchange and refresh URLs.
        /// </summary>
        public static string appkey = "YOUR_JD_APP_KEY";

        /// <summary>
        /// App secret filled into the code-exchange and refresh URLs.
        /// </summary>
        public static string appsecret = "YOUR_JD_APP_SECRET";

            /// <summary>
            /// Placeholders: {0} app key, {1} redirect URI, {2} state.
            /// </summary>
            public static string authUrl = "https://oauth.jd.com/oauth/authorize?response_type=code&client_id={0}&redirect_uri={1}&state={2}";
            /// <summary>
            /// Placeholders: {0} app key, {1} redirect URI, {2} authorization code from the
            /// callback, {3} state, {4} app secret.
            /// </summary>
            public static string getTokenUrl = "https://oauth.jd.com/oauth/token?grant_type=authorization_code&client_id={0}&redirect_uri={1}&code={2}&state={3}&client_secret={4}";


        /// <summary>
        /// Runs one SDK request and reduces the outcome to a string: empty when ErrCode is "0",
        /// otherwise the response's ZhErrMsg. Without a client, a new one is built by JDGetClient,
        /// which reads AccessToken and can therefore block on authorization or throw when no token
        /// source is registered.
        /// </summary>
        public static string JD_EXEC<T>(JdRequestBase<T> request, DefaultJdClient client = null) where T : JdResponse
        {
            if (client == null)
            {
                client = JDGetClient();
            }

            var resp = client.Execute<T>(request);

            if (resp.ErrCode == "0")
            {
                return "";
            }
            else
            {
                return resp.ZhErrMsg;
            }

        }


        /// <summary>
        /// Token cache behind the AccessToken property; null means the next read reloads it from
        /// the file or asks the registered token source.
        /// </summary>
        static JingDongAccessToken accessToken;
        /// <summary>
        /// Obtains a token interactively: a local HTTP server is started, the authorization page is
        /// opened in a browser, and the calling thread blocks until the redirect with the matching
        /// state arrives. Returns the deserialized token, or null when the code exchange fails in
        /// any way.
        /// </summary>
        public static JingDongAccessToken ConsoleWindowGetAccessToken()
        {
            
            // Set by the server callback once a token attempt has finished; the calling thread
            // waits on it at the end of the method.
            ManualResetEvent mre = new ManualResetEvent(false);
            var server = new DefaultHttpServer();
            // Written by the server callback before the event is set, so the waiting thread reads
            // the final value after WaitOne returns.
            JingDongAccessToken token = null;
            server.OnGet += (url, queryString, response) =>
            {
                
                // These locals shadow the static state field, which is why the comparison below
                // names JDApi.state explicitly.
                string state = queryString["state"]; string code = queryString["code"];

                var welcome = "京东店铺授权通过，请获取token";
                // Content-Length must count UTF-8 bytes, not characters, because each Chinese
                // character here encodes to three bytes; the body text written below must stay
                // identical to this string, or the declared length will not match.
                var length = Encoding.UTF8.GetBytes(welcome).Length;
                var headerData = "HTTP/1.1 200 OK\r\nContent-Type: text/plain;charset=utf-8\r\nContent-Length: " + length + "\r\n\r\n京东店铺授权通过，请获取token";
                var buff = Encoding.UTF8.GetBytes(headerData);
                response.Write(buff, 0, buff.Length);
                // Only a request carrying the expected state triggers the code exchange; any other
                // request just gets the reply written above.
                if (JDApi.state.ToString() == state)
                {
                    // Exchanges the one-time authorization code for a token, sending the same
                    // redirect URI that was used in the authorization link.
                    string reqUrl = string.Format(getTokenUrl, appkey, callback, code, state, appsecret);
                    try
                    {
                        var req = WebRequest.Create(reqUrl) as HttpWebRequest;
                        req.Headers.Set("Method", "POST");
                        req.Headers.Set("Accept-Charset", "utf-8");
                        // The response body is read as UTF-8 JSON and mapped onto
                        // JingDongAccessToken; an error status, a network failure or a parse error
                        // all end in the catch and leave token null.
                        var sr2 = new StreamReader(req.GetResponse().GetResponseStream(), Encoding.UTF8);
                        token = Newtonsoft.Json.JsonConvert.DeserializeObject<JingDongAccessToken>(sr2.ReadToEnd());
                    }
                    catch
                    {
                        token = null;
                    }
                    // Stopping and signalling happen for every matching state, whatever the
                    // exchange's outcome, so a failed exchange still releases the caller with
                    // null.
                    server.StopServer();
                    mre.Set();
                }
                return;
            };
            // Listening starts before the browser is launched, so the redirect cannot arrive
            // before the port is open; the port is the one in the callback URI.
            server.StartServerOnPort(8011);
            Process.Start("iexplore.exe", string.Format(authUrl, appkey, callback, state));
            // There is no timeout: if authorization is never completed, or every callback carries
            // a wrong state, this call never returns.
            mre.WaitOne();

            return token;
        }




        /// <summary>
        /// Copies JD's category tree into local tables: categories, then the attributes of each
        /// category, then the values of each attribute, with one API call per item at each level.
        /// For 2 categories with 3 attributes each, that is 1 + 2 + 6 = 9 calls before anything is
        /// written.
        /// </summary>
        public static void BuildJingDongCategory()
        {
            // Installs the interactive browser flow as the token source; because the event's add
            // accessor assigns, this replaces any source registered earlier.
            OnGetAccessToken += () =>
                {
                    return ConsoleWindowGetAccessToken();
                };
                

                DefaultJdClient client = JDGetClient();
                WareListingGetRequest wareReq = new WareListingGetRequest();
                wareReq.Page = "1";
                wareReq.PageSize = "1";
                // No filter is set on this search; every returned category is processed below.
                CategorySearchRequest req = new CategorySearchRequest();
                var resp2 = client.Execute(req);

                var attTable = new List<jdAttribute>();
                var attValueTable = new List<jdAttributeValue>();

                var catTable = new List<jdCategory>();

                resp2.Category.ForEach(p =>
                {
                    // Id and Fid are read through .Value, so a category missing either one throws
                    // here and ends the import before any table is written.
                    jdCategory cat = new jdCategory() { cId = p.Id.Value.ToString(), cfId = p.Fid.Value.ToString(), cname = p.Name, cstatus = p.Status, level = p.Lev.ToString() };
                    catTable.Add(cat);
                    CategoryAttributeSearchRequest req3 = new CategoryAttributeSearchRequest();
                    req3.Cid = p.Id.ToString();
                    var resp3 = client.Execute(req3);
                    // Categories without attributes are skipped; each attribute found triggers its
                    // own value search keyed by its Aid.
                    if (resp3.Attributes != null)
                        resp3.Attributes.ForEach(p2 =>
                        {
                            jdAttribute att = new jdAttribute() { aid = p2.Aid.ToString(), inputtype = (int)p2.InputType.Value, cid = p2.Cid, name = p2.Name, status = p2.Status };
                            attTable.Add(att);
                            Console.WriteLine("attr {2} {0} {1}", p2.Name, p2.Status, p.Name);
                            CategoryAttributeValueSearchRequest req2 = new CategoryAttributeValueSearchRequest();
                            req2.Avs = p2.Aid.ToString();
                            var resp4 = client.Execute(req2);
                            resp4.AttValues.ForEach(p3 =>
                            {
                                var attVal = new jdAttributeValue() { vid = p3.Vid.ToString(), aid = p3.Aid.ToString(), name = p3.Name, status = p3.Status };
                                attValueTable.Add(attVal);
                                Console.WriteLine("attrvalue {2} {0} {1} {3} {4}", p2.Name, p2.Status, p.Name, p3.Name, p3.Status);
                            });
                        });
                });
                // Rows are only gathered in memory during the loops. CreateDB is then called with
                // an empty instance of each row type, and the lists are inserted in category,
                // attribute, value order.
                ECDBHelper.CreateDB(new jdAttribute());
                ECDBHelper.CreateDB(new jdAttributeValue());
                ECDBHelper.CreateDB(new jdCategory());
                ECDBHelper.InsertList(catTable.ToList());
                ECDBHelper.InsertList(attTable.ToList());
                ECDBHelper.InsertList(attValueTable.ToList());
        }

        /// <summary>
        /// Returns the cached token, loading it from authTokenJd.json while the cache is empty. If
        /// the stored token is 364 or more days old, a refresh is attempted; if that yields nothing
        /// usable, the registered OnGetAccessToken function supplies a new one. Throws when a new
        /// token is needed and no function is registered.
        /// </summary>
        public static JingDongAccessToken AccessToken
        {
            get
            {
                if (accessToken == null)
                {
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "authTokenJd.json");
                    FileInfo fif = new FileInfo(path);
                    // Age of the stored token in days; it stays 0 when the file is missing, which
                    // only matters together with a null token.
                    double days = 0;
                    if (fif.Exists)
                    {
                        try
                        {
                            FileStream fs = new FileStream(path, FileMode.Open);
                            StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                            accessToken = Newtonsoft.Json.JsonConvert.DeserializeObject<JingDongAccessToken>(sr.ReadToEnd());
                            fs.Dispose();
                            sr.Dispose();
                            // The token's time field holds milliseconds since 1970-01-01, and the
                            // result is compared with local DateTime.Now. Example: a value of
                            // 86400000 gives 1970-01-02, so days is the time elapsed since that
                            // date.
                            DateTime reftIme = DateTime.Parse("1970-01-01");
                            reftIme = reftIme.Add(TimeSpan.FromMilliseconds(Int64.Parse(accessToken.time)));
                            days = (DateTime.Now - reftIme).TotalDays;
                        }
                        catch
                        {
                            // A missing, locked or malformed file, or a time value that does not
                            // parse, all lead here; the null token later sends control to the
                            // registered token source.
                            accessToken = null;
                        }
                    }
                    // Refresh is tried once the token is 364 days old or older.
                    if (accessToken != null && days >= 364)
                    {
                        //尝试刷新token

                        var url = string.Format(refreshTokenUrl, appkey, appsecret, AccessToken.refresh_token);
                        // The URL built just above reads the AccessToken property; since the field
                        // is non-null by then, the getter returns it straight away instead of
                        // reloading.
                        try
                        {
                            
                            var req = WebRequest.Create(url) as HttpWebRequest;
                            req.Headers.Set("Method", "POST");
                            req.Headers.Set("Accept-Charset", "utf-8");
                            var sr = new StreamReader(req.GetResponse().GetResponseStream(), Encoding.UTF8);
                            var token = Newtonsoft.Json.JsonConvert.DeserializeObject<JingDongAccessToken>(sr.ReadToEnd());
                            // Code 0 marks a successful refresh. Any other code keeps the old
                            // token and leaves days unchanged, so a token more than 364 days old
                            // still falls through to the registered source below.
                            if (token.code == 0)
                            {
                                // The field is cleared first because the setter returns early when
                                // the new access_token equals the cached one; clearing forces the
                                // new token to be cached and written to the file.
                                accessToken = null;
                                AccessToken = token;
                                days = 0;
                            }
                        }
                        catch
                        {
                            accessToken = null;
                        }
                    }
                    // Example: a token 365 days old whose refresh returns code 5 is still cached,
                    // but days is 365, so it is replaced here; a refresh that throws leaves the
                    // field null and also lands here.
                    if (accessToken == null || days > 364)
                    {
                        if (_getAccess == null)
                            throw new Exception("无法获取Token，请注册OnGetAccessToken获取事件");
                        // Cleared for the same reason as after a refresh; if the registered
                        // function returns null, the setter ignores it and the getter returns
                        // null.
                        accessToken = null;
                        AccessToken = _getAccess();
                    }
                }
                return accessToken;
            }
            // Caches and persists a new token as JSON in authTokenJd.json. Null is ignored, and a
            // token whose access_token matches the cached one is neither re-cached nor rewritten.
            set
            {
                if (value != null)
                {
                    if (accessToken != null && accessToken.access_token == value.access_token)
                    {
                        return;
                    }
                    accessToken = value;
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "authTokenJd.json");
                    FileStream fs = null;
                    FileInfo fif = new FileInfo(path);
                    // An existing file is truncated, so shorter JSON leaves no trailing bytes from
                    // the previous token.
                    if (fif.Exists)
                    {
                        fs = new FileStream(path, FileMode.Truncate, FileAccess.ReadWrite, FileShare.Write);
                    }
                    else
                    {
                        fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Write);
                    }
                    StreamWriter sr = new StreamWriter(fs, Encoding.UTF8);
                    sr.Write(Newtonsoft.Json.JsonConvert.SerializeObject(value));
                    // The writer is flushed before disposal so the JSON reaches the file stream
                    // before it is closed.
                    sr.Flush();
                    fs.Flush();
                    sr.Dispose();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// Single token source; holds at most one function at a time.
        /// </summary>
        static Func<JingDongAccessToken> _getAccess;
        /// <summary>
        /// Custom accessors: += replaces any earlier function rather than adding one, and -= clears
        /// it whatever function is passed.
        /// </summary>
        public static event Func<JingDongAccessToken> OnGetAccessToken { add { _getAccess = value; } remove { _getAccess = null; } }



        /// <summary>
        /// Creates a new SDK client on each call, authorised with the current token; reading
        /// AccessToken may load, refresh or interactively obtain the token, or throw.
        /// </summary>
        public static DefaultJdClient JDGetClient()
        {
            var access = AccessToken;
            DefaultJdClient client = new DefaultJdClient("https://api.jd.com/routerjson", "YOUR_JD_APP_KEY", "YOUR_JD_CLIENT_SECRET");
            client.SetAccessToken(access.access_token);
            return client;
        }
        /// <summary>
        /// Built on first use by the client property and then shared by all instances.
        /// </summary>
        static JdSdk.DefaultJdClient _client;
        /// <summary>
        /// Built once from the token valid at that moment; a token stored later through AccessToken
        /// does not reach this cached client.
        /// </summary>
        public static DefaultJdClient client
        {
            get
            {
                if (_client == null)
                    _client = JDGetClient();
                return _client;
            }
        }

        /// <summary>
        /// Builds the ware attribute string for the goods' category and picks out its colour
        /// attribute. catid is the numeric value of the category enum, colorid comes from
        /// JDWareHelper for that category, and colorvalue is the value part of the one entry
        /// starting with colorid. Unknown categories throw.
        /// </summary>
        public string JDGetAttr(ELRANOGoods goods,out string catid,out string colorid,out string colorvalue)
        {
            List<string> attrs = new List<string>();
            enumJdCategory cid = JingDongConvert.GetCategoryId(goods);
            catid = ((int)cid).ToString();
            colorid = JDWareHelper.GetColorAttr(catid);
            switch (cid)
            {
                case enumJdCategory.玉石孤品:
                    attrs = JingDongConvert.ConvertTo玉石孤品(goods);

                    break;
                case enumJdCategory.项链吊坠:
                    attrs = JingDongConvert.ConvertTo项链_吊坠(goods);
                    break;
                case enumJdCategory.手镯手串:
                    attrs = JingDongConvert.ConvertTo手镯_手串(goods);
                    break;
                case enumJdCategory.戒指:
                    attrs = JingDongConvert.ConvertTo戒指(goods);
                    break;
                case enumJdCategory.耳饰:
                    attrs = JingDongConvert.ConvertTo耳饰(goods);
                    break;
                case enumJdCategory.特殊商品:
                    attrs = JingDongConvert.ConvertTo特殊商品(goods);
                    break;
                case enumJdCategory.挂件摆件把件:
                    attrs = JingDongConvert.ConvertTo挂件_摆件_把件(goods);
                    break;
                default:
                    throw new Exception("JDGetAttr 未知分类");
            }

            // Out parameters cannot be captured by a lambda, so colorid is copied into a local
            // first.
            var cidd = colorid;

            // Entries have the form id:value. Example: colorid "1001" and an entry "1001:2002"
            // give colorvalue "2002". With no matching entry, SingleOrDefault returns null and the
            // Split throws; two matches make SingleOrDefault throw.
            colorvalue = attrs.SingleOrDefault(p => p.StartsWith(cidd)).Split(':')[1];
            // Example: entries "1001:2002" and "1003:2004" join to "1001:2002|1003:2004".
            return string.Join("|", attrs);
        }
        /// <summary>
        /// Same category dispatch as the overload above, without the colour lookup; returns the
        /// converter's entries joined by '|' and throws on an unknown category.
        /// </summary>
        public string JDGetAttr(ELRANOGoods goods)
        {
            List<string> attrs = new List<string>();
            enumJdCategory cid = JingDongConvert.GetCategoryId(goods);

            switch (cid)
            {
                case enumJdCategory.玉石孤品:
                    attrs = JingDongConvert.ConvertTo玉石孤品(goods);

                    break;
                case enumJdCategory.项链吊坠:
                    attrs = JingDongConvert.ConvertTo项链_吊坠(goods);
                    break;
                case enumJdCategory.手镯手串:
                    attrs = JingDongConvert.ConvertTo手镯_手串(goods);
                    break;
                case enumJdCategory.戒指:
                    attrs = JingDongConvert.ConvertTo戒指(goods);
                    break;
                case enumJdCategory.耳饰:
                    attrs = JingDongConvert.ConvertTo耳饰(goods);
                    break;
                case enumJdCategory.特殊商品:
                    attrs = JingDongConvert.ConvertTo特殊商品(goods);
                    break;
                case enumJdCategory.挂件摆件把件:
                    attrs = JingDongConvert.ConvertTo挂件_摆件_把件(goods);
                    break;
                default:
                    throw new Exception("JDGetAttr 未知分类");
            }
            return string.Join("|", attrs);
        }







        /// <summary>
        /// request内的图片会替换成功
        /// pic index会单独放到对应的图片data中
        /// </summary>
        /// <param name="wareid"></param>
        /// <param name="images"></param>
        public void JDWareImageReplace(long wareid, List<ImageData> images)
        {
            // Cleared per call; a failure below appends its message and logs it instead of
            // throwing.
            lastError = "";
            ImageWriteUpdateRequest req = new ImageWriteUpdateRequest();
            // Image positions are 1-based. Example: three images give ImgIndex 1, 2, 3, and each
            // image records its own position under JD_PIC_INDEX_KEY.
            for (int i = 1; i <= images.Count; i++)
            {
                images[i - 1].SetOtherInfo("JD_PIC_INDEX_KEY", i.ToString());
                req.WareId = wareid.ToString();
                // Every picture is sent with the same fixed colour id, and its URL must already be
                // stored under JD_PIC_URL_KEY by JDImageUpload.
                req.ColorId.Add("0000000000");
                req.ImgIndex.Add(i);
                req.ImgUrl.Add(images[i - 1].GetOtherInfo("JD_PIC_URL_KEY"));
            }
            var resp = client.Execute(req);
            if (resp.IsError)
            {
                lastError += resp.ZhErrMsg + "\r\n";
                Console.WriteLine("JDWareImageReplace ERROR " + resp.ZhErrMsg);
            }
        }


        /// <summary>
        /// request内的图片会上传成功
        /// pic Id pic url会单独放到对应的图片data中
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="errorId"></param>
        public void JDImageUpload(ref List<ImageData> imageData, out List<string> errorId)
        {
            // Each image is uploaded on its own request into a fixed picture category. Successful
            // uploads store the returned URL and id on the image. Failures add the message to
            // lastError and the image's PRISALIA_IMAGE_ID_KEY value to errorId, and the loop
            // continues with the next image.
            lastError = "";
            errorId = new List<string>();
            foreach (var image in imageData)
            {
                ImgzonePictureUploadRequest req = new ImgzonePictureUploadRequest();
                req.ImageData = image.ImageRawData;
                req.PictureCateId = 36189267;
                var resp = client.Execute(req);
                if (!resp.IsError)
                {
                    //如果上传成功，在image的其他属性列表中记录 jd pic url
                    image.SetOtherInfo("JD_PIC_URL_KEY", resp.PictureUrl);
                    image.SetOtherInfo("JD_PIC_ID_KEY", resp.PictureId);
                }
                else
                {
                    lastError += resp.ZhErrMsg + "\r\n";
                    errorId.Add(image.GetOtherInfo("PRISALIA_IMAGE_ID_KEY"));
                }
            }

        }
        /// <param name="goods">假定goods中有京东类目</param>
        public void JDValidate(ref ELRANOGoods goods)
        {
            // Fills defaults in place: any non-positive width, length, thickness or weight becomes
            // 1, so the formatted sizes sent later are never zero or negative. Material, style and
            // theme are all required, and JDWareAddGoods builds its title from them; an empty one
            // throws.
            if (goods.GoodsWidth <= 0)
                goods.GoodsWidth = 1;
        if (goods.GoodsLength <= 0)
                goods.GoodsLength = 1;
    if (goods.GoodsWidth <= 0)
                goods.GoodsWidth = 1;
    if (goods.GoodsThickness <= 0)
                goods.GoodsThickness = 1;
     if (goods.GoodsWeight <= 0)
                goods.GoodsWeight = 1;
        if (string.IsNullOrEmpty(goods.GoodsMaterial) || string.IsNullOrEmpty(goods.GoodsStyle) || string.IsNullOrEmpty(goods.GoodsTheme))
            throw new Exception("材质款式题材不能为空");

        }
        /// <summary>
        /// Flag strings for the request fields that take "true"/"false" text.
        /// </summary>
        static string falstr = "false";
        static string truestr = "true";
        /// <summary>
        /// Updates an existing ware's size, weight, prices, description notes and attributes.
        /// Returns false and keeps ZhErrMsg in lastError when ErrCode is not "0"; stock, title and
        /// SKU data are not part of this request.
        /// </summary>
        public bool JDWareUpdateGoods(ELRANOGoods goods, long wareid, List<ImageData> images)
        {
            lastError = "";

            WareUpdateRequest req = new WareUpdateRequest();
            JDValidate(ref goods);
            req.WareId = wareid.ToString();
            // "N" with zero decimals rounds to a whole number and inserts group separators, e.g.
            // 1234 gives "1,234"; weight is divided by 1000 and written with five decimals.
            req.Length = goods.GoodsLength.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Wide = goods.GoodsWidth.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.High = goods.GoodsThickness.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Weight = (goods.GoodsWeight / 1000).ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 5 });
            // Price is SharePrice × 1.5 truncated to an int, and the market price is double that.
            // Example: SharePrice 101 gives 151.5, truncated to 151, and a market price of 302.
            int price = (int)(goods.SharePrice * 1.5);
            req.JdPrice = price.ToString();
            req.MarketPrice = (price * 2).ToString();


            req.Notes = JingDongConvert.CreateJdNotes(goods, images);
            req.Attributes = JDGetAttr(goods);

            var resp = client.Execute(req);
            if (resp.ErrCode == "0")
            {
                return true;
            }
            else
            {
                lastError = resp.ZhErrMsg;
                return false;
            }
        }
        /// <summary>
        /// Changes a ware's state by ECProcType: listing, delisting, deletion or recovery, each as
        /// a single request. Any non-"0" ErrCode and any other ECProcType throw; lastError is not
        /// touched.
        /// </summary>
        public void JDWareShelf(string wareid, ECProcType isShelfOn)
        {
            // An eight-digit random trade number, used only by the listing and delisting requests.
            string tradeno = new Random().Next(10000000, 99999999).ToString();
            if (isShelfOn == ECProcType.上架)
            {
                WareUpdateListingRequest req = new JdSdk.Request.Ware.WareUpdateListingRequest();
                req.WareId = wareid;
                req.TradeNo = tradeno;
                var req2 = client.Execute(req);
                if (req2.ErrCode != "0")
                {
                    throw new Exception("上架错误:" + req2.ZhErrMsg);
                }
            }
            else if (isShelfOn == ECProcType.下架)
            {
                WareUpdateDelistingRequest req = new JdSdk.Request.Ware.WareUpdateDelistingRequest();
                req.WareId = wareid;
                req.TradeNo = tradeno;
                var req2 = client.Execute(req);
                if (req2.ErrCode != "0")
                {
                    throw new Exception("下架错误:" + req2.ZhErrMsg);
                }
            }
            else if (isShelfOn == ECProcType.删除)
            {
                WareDeleteRequest req = new JdSdk.Request.Ware.WareDeleteRequest();
                req.WareId = wareid;
                var req2 = client.Execute(req);
                if (req2.ErrCode != "0")
                {
                    throw new Exception("删除商品错误:" + req2.ZhErrMsg);
                }
            }
            else if (isShelfOn == ECProcType.恢复)
            {
                // Recovery uses a request type from a differently cased SDK namespace, whose
                // property is named wareId.
                JdSdk.request.ware.WareRecoverRequest req = new JdSdk.request.ware.WareRecoverRequest();
                req.wareId = wareid;
                var req2 = client.Execute(req);
                if (req2.ErrCode != "0")
                {
                    throw new Exception("恢复商品错误:" + req2.ZhErrMsg);
                }
            }
            else
            {
                throw new Exception("不支持此操作" + isShelfOn);
            }

        }
        /// <summary>
        /// 创建京东商品
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="wareid"></param>
        /// <param name="images"></param>
        /// <param name="ware"></param>
        /// <param name="onsale"></param>
        /// <returns></returns>
        public bool JDWareAddGoods(ELRANOGoods goods, out long wareid, List<ImageData> images, JDWare ware = null, bool onsale = false)
        {
            // Creates a single-SKU ware from one goods record. On success, wareid and the first
            // SKU id are written into every image, and into ware when it is given; on failure,
            // wareid stays 0 and lastError holds ZhErrMsg. Returns true only when ErrCode is "0".
            lastError = "";
            wareid = 0;
            WareAddRequest req = new WareAddRequest();
            req.Cid = ((int)JingDongConvert.GetCategoryId(goods)).ToString();
            // Validation runs before the title is built because the title concatenates material,
            // style and theme, which JDValidate requires.
            JDValidate(ref goods);
            req.Title = "示例珠宝 " + goods.GoodsMaterial + " " + goods.GoodsStyle + " " + goods.GoodsTheme + " " + goods.GoodsName;
            req.StockNum = (goods.StockAvialiableCount) + "";
            req.Length = goods.GoodsLength.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Wide = goods.GoodsWidth.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.High = goods.GoodsThickness.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Weight = (goods.GoodsWeight / 1000).ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 5 });
            // Creation adds 67 to SharePrice × 1.5. Example: SharePrice 100 gives 150 + 67 = 217
            // and a market price of 434; the single SKU price below reuses 217.
            int price = (int)(goods.SharePrice * 1.5) + 67;
            req.JdPrice = price.ToString();
            req.MarketPrice = (price * 2).ToString();

            req.Notes = (JingDongConvert.CreateJdNotes(goods, images));
            // The first image becomes the main ware image, so images must contain at least one
            // entry.
            req.WareImage = images[0].ImageRawData;
            string catid;
            string colorid;
            string colorvalue;
            // Also yields the category, colour attribute and colour value; the single SKU is
            // declared as colorid:colorvalue below.
            req.Attributes = JDGetAttr(goods, out  catid, out  colorid, out  colorvalue);
            req.WareBigSmallModel = "";
            req.TradeNo = "";
            req.ShopCategory = "";
            req.OptionType = onsale ? "onsale" : "offsale";//onsale
            req.ItemNum = goods.ID;
            req.Service = "七天无理由退货，十五天换货";
            req.SkuProperties = string.Format("{0}:{1}", colorid, colorvalue);
            req.SkuPrices = req.JdPrice;
            req.SkuStocks = goods.StockAvialiableCount + "";
            req.OuterId = goods.ID;
            req.IsPayFirst = truestr;
            req.IsImported = falstr;
            req.IsHealthProduct = falstr;
            req.IsShelfLife = falstr;
            req.IsSerialNo = falstr;
            req.IsAppliancesCard = falstr;
            req.IsSpecialWet = falstr;
            req.InputPids = "";
            req.InputStrs = "";
            req.HasCheckCode = falstr;
            req.AdContent = "配证书 顺丰包邮 精美包装";
            // When given, ware is expected to hold at least one SKU entry. Its version gets the
            // colour attribute and category before the call, and after a successful call it is
            // replaced by a fresh version holding only the colour attribute and value.
            if (ware != null)
                ware.skuInfos[0].prodVersion = new JingDongDbModel.elranoDbVersion() { jdAttrId = colorid, jdAttrValueId = colorvalue,jdCatId = catid};
            var resp = client.Execute(req);
                        
            if (resp.ErrCode == "0")
            {
                wareid = resp.WareId.Value;
                if (ware != null)
                {
                    ware.wareId = wareid.ToString();
                    ware.catId = catid;
                }
                // Every image is stamped with the ware id and the first SKU's id, so each image
                // carries the ids of the ware it was attached to.
                images.ForEach(p => { p.SetOtherInfo("JD_WARE_ID", resp.WareId.Value.ToString()); });
                images.ForEach(p => { p.SetOtherInfo("JD_SKU_ID_KEY", resp.SkuInfo[0].SkuId.ToString()); });
                if (ware != null)
                {
                    ware.skuInfos[0].wareId = wareid.ToString();
                    ware.skuInfos[0].skuId = resp.SkuInfo[0].SkuId.ToString();
                    ware.skuInfos[0].skuImages = images.Select(p => new jdPicture(p)).ToList();
                    ware.skuInfos[0].prodVersion = new JingDongDbModel.elranoDbVersion();
                    ware.skuInfos[0].prodVersion.jdAttrId = colorid;
                    ware.skuInfos[0].prodVersion.jdAttrValueId = colorvalue;
                }
            }
            else
            {
                lastError = resp.ZhErrMsg;
            }
            // The raw response is appended as JSON to a fixed log file; any failure to write is
            // swallowed, so logging never changes the result.
            try
            {
                File.AppendAllText(@"d:\jdlog.txt",Newtonsoft.Json.JsonConvert.SerializeObject(resp) + "\r\n");
            }
            catch
            {
            }
            return resp.ErrCode == "0";
        }

        /// <summary>
        /// Replaces the pictures of one colour of a ware. The list is padded to three entries by
        /// repeating its last image, which modifies the caller's list and throws on an empty one,
        /// and at most six pictures are sent. Example: one image gives three entries of the same
        /// object, so its JD_PIC_INDEX_KEY ends as "3". Errors set lastError and throw.
        /// </summary>
        public void JDWareSKUImageReplace (string wareid,string colorid, List<ImageData> images)
        {
            while (images.Count < 3)
                images.Add(images.Last());
            lastError = "";
            ImageWriteUpdateRequest req = new ImageWriteUpdateRequest();
            for (int i = 1; i <= 6 && i<=images.Count; i++)
            {
                images[i - 1].SetOtherInfo("JD_PIC_INDEX_KEY", i.ToString());
                req.WareId = wareid;
                req.ColorId.Add(colorid);
                req.ImgIndex.Add(i);
                req.ImgUrl.Add(images[i - 1].GetOtherInfo("JD_PIC_URL_KEY"));
            }
            var resp = client.Execute(req);
            if (resp.IsError)
            {
                lastError = resp.ZhErrMsg;
                throw new Exception(resp.ZhErrMsg);
            }
        }

        /// <summary>
        /// Updates one SKU's attribute pair, stock, outer id and price, where the price is
        /// SharePrice × 1.5 truncated, with no 67 added. A five-digit random trade number
        /// accompanies the request; a non-"0" ErrCode throws with ZhErrMsg.
        /// </summary>
        public void UpdateJdSKUInfo(string wareid,string skuid, elranoDbVersion version,ELRANOGoods goods)
        {
            Random rnd = new Random();
            WareSkuUpdateRequest req = new WareSkuUpdateRequest();
            req.WareId = wareid;
            req.SkuId = skuid;
            // The version's attribute and value ids form the single id:value attribute, e.g.
            // "1001:2002".
            req.Attributes = string.Format("{0}:{1}", version.jdAttrId, version.jdAttrValueId);
            req.StockNum = goods.StockAvialiableCount.ToString();
            req.OuterId = goods.ID;
            req.TradeNo = rnd.Next(10000, 99999).ToString();
            req.JdPrice = ((int)(goods.SharePrice * 1.5)).ToString() ;
            var resp = client.Execute(req);
            if(resp.ErrCode!="0")
            throw new Exception(resp.ZhErrMsg);
        }

        /// <summary>
        /// Adds a SKU to an existing ware with the same fields as UpdateJdSKUInfo and returns the
        /// new id through skuid; skuid is assigned only after success, since a failure throws
        /// first.
        /// </summary>
        public void AddJdSKUInfo(string wareid, out string skuid, elranoDbVersion version, ELRANOGoods goods)
        {
            Random rnd = new Random();
            WareSkuAddRequest req = new WareSkuAddRequest();
            req.WareId = wareid;
            req.Attributes = string.Format("{0}:{1}", version.jdAttrId, version.jdAttrValueId);
            req.StockNum = goods.StockAvialiableCount.ToString();
            req.OuterId = goods.ID;
            req.TradeNo = rnd.Next(10000, 99999).ToString();
            req.JdPrice = ((int)(goods.SharePrice * 1.5)).ToString();
            var resp = client.Execute(req);
            if (resp.ErrCode != "0")
                throw new Exception(resp.ZhErrMsg);
            skuid = resp.SkuId;
            
        }

        /// <summary>
        /// Sets the per-version property aliases and the ware's ad text. Each alias is
        /// attrId:valueId:text, where text is the version's adContent (empty when null) followed by
        /// verName, and aliases are joined by '^'. Example: "1001", "2002", null, "S" gives
        /// "1001:2002:S". A failure throws; on success the message is appended to lastError.
        /// </summary>
        public void UpdateJDSerialVersion(elranoDbSerial serial,List<elranoDbVersion> versions,string wareid)
        {
            WareUpdateRequest req = new WareUpdateRequest();
            req.WareId = wareid;
            req.PropertyAlias = string.Join("^", versions.Select(p =>
            {
                return string.Format("{0}:{1}:{2}", p.jdAttrId, p.jdAttrValueId, (string.IsNullOrEmpty(p.adContent) ? "" : p.adContent) + p.verName);
            }).ToList());
            req.AdContent = serial.adContent;
            var resp = client.Execute(req);
            if (resp.ErrCode != "0")
                throw new Exception(resp.ZhErrMsg);
            lastError += resp.ZhErrMsg + "\r\n";
        }


        /// <summary>
        /// 创建京东产品
        /// </summary>
        /// <param name="create"></param>
        /// <param name="ware"></param>
        /// <returns></returns>
        public bool JDProductBuild(JDWareProductCreate create, ref JDWare ware)
        {
            // Creates a multi-SKU ware from a serial and its versions, logs the raw response to a
            // fixed file, then fills ware from it. HandleWareCreateResponse throws when ErrCode is
            // not "0", so this call returns true or throws.
            var resp = HandleWareCreate(create);
            try
            {
                File.AppendAllText(@"d:\jdlog_ware_Test_log.txt", "ware resp" + Newtonsoft.Json.JsonConvert.SerializeObject(resp) + "\r\n");
            }
            catch
            {
            }
            HandleWareCreateResponse(create, ware, resp);

            return resp.ErrCode == "0";
        }


        /// <summary>
        /// Builds and sends a ware-creation request with one SKU per version and returns the raw
        /// response without checking it. Ware-level size, notes, main image and attributes come
        /// from the first version; stock is the sum over all versions.
        /// </summary>
        public WareAddResponse HandleWareCreate(JDWareProductCreate create)
        {
            lastError = "";
            WareAddRequest req = new WareAddRequest();
            // The first version's goods stand for the whole ware, so prodVersions must be
            // non-empty and its first imageData list must hold at least one image.
            var baseProduct = create.prodVersions[0].goods;
            JDValidate(ref baseProduct);
            req.Cid = create.prodSerial.jdCatId;
            req.Title = "示例珠宝 " + create.prodSerial.elranoProdName;
            req.StockNum = create.prodVersions.Sum(p => p.goods.StockAvialiableCount).ToString();
            req.Length = baseProduct.GoodsLength.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Wide = baseProduct.GoodsWidth.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.High = baseProduct.GoodsThickness.ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 0 });
            req.Weight = (baseProduct.GoodsWeight / 1000).ToString("N", new System.Globalization.NumberFormatInfo() { NumberDecimalDigits = 5 });

            // The ware price uses the truncated average SharePrice. Example: versions at 100 and
            // 121 average 110.5, truncated to 110, giving 110 × 1.5 + 67 = 232 and a market price
            // of 464.
            int srcPrice = baseProduct.SharePrice;
            int averPrice = (int)create.prodVersions.Average(p => p.goods.SharePrice);
            int price = (int)(averPrice * 1.5) + 67;
            req.JdPrice = price.ToString();
            req.MarketPrice = (price * 2).ToString();
            // The first version's SharePrice is set to the average while notes and attributes are
            // built from it, then restored; the restore runs only if both calls return.
            baseProduct.SharePrice = averPrice;

            req.Notes = (JingDongConvert.CreateJdNotes(baseProduct, create.prodVersions[0].imageData));
            req.WareImage = create.prodVersions[0].imageData[0].ImageRawData;
            req.Attributes = (JDGetAttr(baseProduct));
            baseProduct.SharePrice = srcPrice;
            req.WareBigSmallModel = "";

            List<string> catIds = new List<string>();
            List<string> priceIds = new List<string>();
            List<string> stockIds = new List<string>();
            List<string> goodsIds = new List<string>();
            List<string> propertyAlias = new List<string>();
            // Each version contributes its id:value SKU property, price (SharePrice × 1.5
            // truncated, plus 67), stock, outer id and alias. The five lists are filled together,
            // so their positions stay aligned once joined.
            foreach (var prod in create.prodVersions)
            {
                var pro = prod.version;
                catIds.Add(string.Format("{0}:{1}", pro.jdAttrId, pro.jdAttrValueId));
                int prodPrice = (int)(prod.goods.SharePrice * 1.5) + 67;
                priceIds.Add(prodPrice.ToString());
                stockIds.Add(prod.goods.StockAvialiableCount.ToString());
                goodsIds.Add(prod.goods.ID);
                propertyAlias.Add(string.Format("{0}:{1}:{2}", pro.jdAttrId, pro.jdAttrValueId, (string.IsNullOrEmpty(pro.adContent) ? "" : pro.adContent) + pro.verName));
                var vv = prod.goods;
                // Each version is validated after its values are read. Validation only fixes sizes
                // and weight, which are not read here, but a missing material, style or theme
                // still aborts before the request is sent.
                JDValidate(ref vv);
            }
            req.SkuProperties = (string.Join("|", catIds));
            req.SkuPrices = (string.Join("|", priceIds));
            req.SkuStocks = string.Join("|", stockIds);
            // Outer ids carry each version's goods ID, which HandleWareCreateResponse later uses
            // to match returned SKUs to versions.
            req.OuterId = string.Join("|", goodsIds);
            req.PropertyAlias = string.Join("^", propertyAlias);
            req.TradeNo = "";
            req.ShopCategory = "";
            req.OptionType = create.onSale ? "onsale" : "offsale";//onsale
            req.Service = "七天无理由退货，十五天换货";
            req.IsPayFirst = truestr;
            req.IsImported = falstr;
            req.IsHealthProduct = falstr;
            req.IsShelfLife = falstr;
            req.IsSerialNo = falstr;
            req.IsAppliancesCard = falstr;
            req.IsSpecialWet = falstr;
            req.InputPids = "";
            req.InputStrs = "";
            req.HasCheckCode = falstr;
            req.AdContent = create.prodSerial.adContent;
            var resp = client.Execute(req);
            return resp;
        }


        /// <summary>
        /// Rebuilds ware from a creation response. Category, serial and a fresh empty SKU list are
        /// set even on failure; on success, one JDWareSKU per returned SKU is created and filled. A
        /// failure stores ZhErrMsg in lastError and throws.
        /// </summary>
        public void HandleWareCreateResponse(JDWareProductCreate create,JDWare ware, WareAddResponse resp)
        {
            ware.catId = create.prodSerial.jdCatId;
            ware.prodSerial = create.prodSerial;
            ware.skuInfos = new List<JDWareSKU>();

            if (resp.ErrCode == "0")
            {
                ware.wareId = resp.WareId.Value.ToString();
                if (resp.SkuInfo == null)
                {
                    throw new Exception("返回的SKU为空");
                }
                foreach (var info in resp.SkuInfo)
                {
                    var vv = new JDWareSKU();
                    vv.wareId = resp.WareId.Value.ToString();
                    vv.skuId = info.SkuId.ToString();
                    ware.skuInfos.Add(vv);
                }

                {
                    // Each returned SKU is fetched again and matched to a version through its
                    // OuterId, which the request set to that version's goods ID. A null SKU or no
                    // matching version throws, and two versions with the same goods ID make
                    // SingleOrDefault throw.
                    foreach (var skuInfo in resp.SkuInfo)
                    {

                        {
                            WareSkuGetRequest reqq = new WareSkuGetRequest();
                            reqq.SkuId = skuInfo.SkuId.ToString();
                            var skuget = client.Execute(reqq);
                            if (skuget.Sku == null)
                                throw new Exception("获取到null SKU");
                            var prod = create.prodVersions.SingleOrDefault(p => p.goods.ID == skuget.Sku.OuterId);
                            if (prod != null)
                            {
                                // The matched version's images receive the ware id and this SKU's
                                // id.
                                prod.imageData.ForEach(p => { p.SetOtherInfo("JD_WARE_ID", resp.WareId.Value.ToString()); });
                                prod.imageData.ForEach(p => { p.SetOtherInfo("JD_SKU_ID_KEY", skuInfo.SkuId.ToString()); });
                                var vv = ware.skuInfos.SingleOrDefault(p => p.skuId == skuInfo.SkuId.ToString());
                                vv.goodsId = prod.goods.ID;
                                vv.skuStock = prod.goods.StockAvialiableCount;
                                vv.prodVersion = prod.version;
                                vv.skuImages = prod.imageData.Select(p => new jdPicture(p)).ToList();
                                vv.skuPrice = (long)(prod.goods.SharePrice * 1.5);
                            }
                            else
                            {
                                throw new Exception("没有获取到 对应sku attr的 product");
                            }
                        }
                    }
                }
            }
            else
            {
                lastError = resp.ZhErrMsg;
                throw new Exception(resp.ZhErrMsg);
            }

        }

         
        /// <summary>
        /// Per-instance error text, cleared at the start of the image-upload, image-replace,
        /// ware-update and ware-creation methods and written when their requests fail.
        /// </summary>
        string lastError = "";
        public string JDGetLastError()
        {
            return lastError;
        }
                
    }
}
