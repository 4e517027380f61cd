using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using teltero.BizRequest;
using teltero.BizResponse;
using teltero.Collections;
using teltero.Logger;

namespace teltero
{
    /// <summary>
    /// Posts a request as JSON to the server and reads the reply into the response type.
    /// Body: {"&lt;node&gt;": {the request's public properties}, "pageNo": n, "pageSize": m} (paging
    /// only for the paged requests), the node being the request's [JsonObject(Title = ...)].
    /// Headers: AppKey, AppMethod, AppRequestTime and Signature, the lower-case hex HMAC-SHA256
    /// keyed with the app secret over method, time, app key and body joined by "\n".
    /// Reply: the response's properties, with "respError" on failure and "respHead" on a page.
    /// The environment variable OPEN_PLATFORM_URL, when set, replaces the server URL given.
    /// </summary>
    public class DefaultSuningClient : ISuningClient
    {
        public const string UrlSetting = "OPEN_PLATFORM_URL";

        private static readonly JsonSerializer RequestSerializer =
            JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

        private readonly string serverUrl;
        private readonly string appKey;
        private readonly string appSecret;

        public DefaultSuningClient(string serverUrl, string appKey, string appSecret)
        {
            this.serverUrl = Environment.GetEnvironmentVariable(UrlSetting) ?? serverUrl;
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T Execute<T>(AZalroniaRequest<T> request) where T : AZalroniaResponse
        {
            request.Validate();
            IZalroniaLogger logger = ZalroniaLogger.GetDefaultSNLoggerInstance();
            string method = request.GetAppMethod();
            string body = BuildBody(request);
            var headers = new ZalroniaDictionary<string, string>();
            headers["AppKey"] = appKey;
            headers["AppMethod"] = method;
            headers["AppRequestTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            headers["Signature"] = Sign(appSecret, method, headers["AppRequestTime"], appKey, body);
            logger.LogDebug(method + " " + body);

            var http = (HttpWebRequest)WebRequest.Create(serverUrl);
            http.Method = "POST";
            http.ContentType = "application/json; charset=utf-8";
            foreach (var header in headers)
            {
                http.Headers[header.Key] = header.Value;
            }
            string reply;
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream stream = http.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                reply = ReadReply(http);
            }
            catch (WebException e)
            {
                logger.LogError(method + " failed: " + e.Message, e);
                return null;
            }
            logger.LogDebug(method + " " + reply);
            return JsonConvert.DeserializeObject<T>(reply);
        }

        public static string Sign(string appSecret, string method, string time, string appKey, string body)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(appSecret)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(method + "\n" + time + "\n" + appKey + "\n" + body));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        private static string BuildBody<T>(AZalroniaRequest<T> request) where T : AZalroniaResponse
        {
            var node = request.GetType().GetCustomAttribute<JsonObjectAttribute>(true);
            var body = new JObject { [node.Title] = JObject.FromObject(request, RequestSerializer) };
            var page = request as ASelectZalroniaRequest<T>;
            if (page != null)
            {
                body["pageNo"] = page.pageNo;
                body["pageSize"] = page.pageSize;
            }
            return body.ToString(Formatting.None);
        }

        /// <summary>
        /// An error status still carries the JSON reply, so its body is read as well.
        /// </summary>
        private static string ReadReply(HttpWebRequest http)
        {
            WebResponse response;
            try
            {
                response = http.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
