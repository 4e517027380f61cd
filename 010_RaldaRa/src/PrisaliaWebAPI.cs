/*
 * Wraps a remote HTTP API in blocking static calls that fill a request model, sign it, send it and
 * parse the reply. Most calls set the caller's token as UUID and an MD5 IntegrityToken, and get
 * two encoded strings from CreateUrlParams. Those strings go into CommonString.SearchUrlBuilder
 * after an ApiUrls address, or into form fields. Nested static classes group the calls for
 * e-commerce goods and orders, statistics, stock, leagues and users, and the outer class adds
 * session checks and goods lookups. All calls share one HttpClient and one CookieContainer, so
 * cookies from login go with every later request, including the HttpWebRequest ones.
 */
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using static ELRANO.Model.PrisaliaEnum;
using ELRANO.PRISALIA.WEBAPI.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using RaldaRa;
using GZip = ZipLib.GZip;

namespace RaldaRa
{
    public class PrisaliaWebAPI
    {
        /// <summary>
        /// Backing delegate for OnResBack. It holds at most one handler, because the accessors
        /// below assign and clear it instead of combining delegates.
        /// </summary>
        private static Action<ELRANOResponse> onResBack;

        //ret data callback
        public static event Action<ELRANOResponse> OnResBack
        {
            // Assigning instead of combining means a second subscriber replaces the first, which
            // then stops receiving responses.
            add
            {
                onResBack = value;
            }
            // Removing any handler, even one that was never added, clears the stored callback for
            // everyone.
            remove
            {
                onResBack = null;
            }
        }

        /// <summary>
        /// Passes o to the stored callback when one is set. With no subscriber the call does
        /// nothing. Being internal, it can only be raised from inside this assembly.
        /// </summary>
        internal static void RaiseResBack(ELRANOResponse o)
        {
            if (onResBack != null)
            {
                onResBack(o);
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of s with MD5 and returns the 16-byte digest as 32 uppercase hex
        /// characters. BitConverter.ToString gives a form like "0A-1B-…" (47 characters), and
        /// splitting on '-' then concatenating drops the dashes. Every integrity token in this
        /// class comes from here, so changing the case, the encoding or the separator handling
        /// changes every token sent.
        /// </summary>
        public static string CalcMD5(string s)
        {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            var result = string.Concat(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Split('-'));
            return result;
        }

        /// <summary>
        /// Shared API instances, created once when the type initializes. ShareWebApi is a
        /// ShareCacheWebApi built around a new ShareWebApi passed to its constructor.
        /// </summary>
        public static IWebApiSale Sale = new WebApiSale();
        public static IShareWebApi ShareWebApi = new ShareCacheWebApi(new ShareWebApi());
        /// <summary>
        /// E-commerce calls for shop info, id maps, goods upload and processing, orders, deliveries
        /// and rejections. Each signs with the MD5 of CommonString.IntegrityToken alone, so the
        /// token is the same on every call from this class.
        /// </summary>
        public static class ECApi
        {
            /// <summary>
            /// A GET whose only inputs are uuid and the constant token, encoded and appended to the
            /// shop-info address.
            /// </summary>
            public static HCTECResponse GetShopInfo(string uuid)
            {
                GetRequest gr = new GetRequest();
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                string dynamicData, urlParams;
                // CreateUrlParams fills dynamicData first and urlParams second. Most callers in
                // this class use that order, and the format call below always passes urlParams as
                // argument 0 and dynamicData as argument 1.
                gr.CreateUrlParams(out dynamicData, out urlParams);
                var response = new HCTECResponse();
                HttpRequestMessage getEcShopInfo = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.GetECShopInfo + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcShopInfo);
                // GetResponse takes response as an out parameter, so it must assign it. The object
                // created above is only an initial value that GetResponse never reads.
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Looks up the mapped platform id for each goods ID in lis and writes it into that
            /// element's 苏宁ID, mutating the caller's objects in place. Returns false when the
            /// request or the parsing throws, and true otherwise.
            /// </summary>
            public static bool GetECSuningIDMap(ref List<CreatParameters> lis)
            {
                // IDs are joined with 'α' as the separator, so goods IDs A1 and A2 become "A1αA2".
                // An empty list sends an empty builder.
                var builder = string.Join("α", lis.Select(p => p.商品ID).ToList());
                Dictionary<string, string> postParameters = new Dictionary<string, string>()

                   {
                     { "builder", builder},
                     { "type", ((int)EC.SDK.Model.ECType.苏宁).ToString() }
                   };

                // The request starts here, outside the try. Wait inside the try then surfaces
                // network failures as AggregateException, which the catch turns into false.
                Task<HttpResponseMessage> t = Client.PostAsync(ApiUrls.EC.getIDMap, new FormUrlEncodedContent(postParameters));
                try
                {
                    t.Wait();
                    // Reads the body synchronously and trims surrounding double quotes, so a JSON
                    // string reply "\"A1#S9αA2#S8\"" becomes A1#S9αA2#S8.
                    var maps = t.Result.Content.ReadAsStringAsync().Result.Trim('"');
                    if (!string.IsNullOrEmpty(maps))
                    {
                        // Each pair has the form id#mapped, so for A1#S9 the element whose 商品ID is
                        // A1 gets 苏宁ID S9. Single throws when zero or several elements match, and
                        // temps[1] throws when a pair has no '#'. Either way the method returns
                        // false, but pairs already applied stay on the list.
                        foreach (var item in maps.Split('α'))
                        {
                            var temps = item.Split('#');
                            lis.Single(p => p.商品ID == temps[0]).苏宁ID = temps[1];
                        }
                    }
                    // Also true when the body is empty, in which case no element changes.
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("GetECSuningIDMap run time error ：" + ex.ToString());
                    return false;
                }
            }

            /// <summary>
            /// Does the same exchange as GetECSuningIDMap, but sends the dictionary's keys with the
            /// ECType.京东 type code and writes the returned ids back as values.
            /// </summary>
            public static bool GetJdIdMap(ref Dictionary<string, string> dic)
            {
                var builder = string.Join("α", dic.Keys.ToList());
                Dictionary<string, string> postParameters = new Dictionary<string, string>()

                   {
                     { "builder", builder},
                     { "type", ((int)EC.SDK.Model.ECType.京东).ToString() }
                   };

                Task<HttpResponseMessage> t = Client.PostAsync(ApiUrls.EC.getIDMap, new FormUrlEncodedContent(postParameters));
                try
                {
                    t.Wait();
                    var maps = t.Result.Content.ReadAsStringAsync().Result.Trim('"');
                    if (!string.IsNullOrEmpty(maps))
                    {
                        foreach (var item in maps.Split('α'))
                        {
                            var temps = item.Split('#');
                            // The indexer overwrites an existing key and adds a missing one, so a
                            // returned id that was not sent becomes a new entry. A pair without
                            // '#' throws, the method returns false, and the pairs before it stay
                            // stored.
                            dic[temps[0]] = temps[1];
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("GetJdIdMap run exception:" + ex.ToString());
                    return false;
                }
            }

            /// <summary>
            /// Serializes model to JSON as DynamicData, then PUTs the two encoded strings as the
            /// UrlParams and DynamicData form fields. There is no try here. A failed request throws
            /// from Wait, and a body that does not deserialize to ELRANOResponse throws from
            /// DeserializeObject; both reach the caller.
            /// </summary>
            public static ELRANOResponse SyvilioUpdateGoods(ELRANO.SyvilioModel.SyvilioModel model, string uuid)
            {
                GetRequest gr = new GetRequest();
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                gr.DynamicData = JsonConvert.SerializeObject(model);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                Dictionary<string, string> postParameters = new Dictionary<string, string>()
                   {
                     { "UrlParams", urlParams},
                     { "DynamicData", dynamicData }
                   };
                var t = Client.PutAsync(ApiUrls.EC.putSyvilioUpdate, new FormUrlEncodedContent(postParameters));
                t.Wait();
                var ret = JsonConvert.DeserializeObject<ELRANOResponse>(t.Result.Content.ReadAsStringAsync().Result);
                return ret;
            }

            /// <summary>
            /// Posts one goods update. type selects the platform, GoodsID is taken from param.商品ID,
            /// and the whole param goes with it. As in SyvilioUpdateGoods, errors are not caught.
            /// </summary>
            public static ELRANOResponse GetUpdateECGoods(CreatParameters param, ECType type, string uuid)
            {
                var gr = new GetECSuningUpdateRequest();
                gr.ECType = type;
                gr.GoodsID = param.商品ID;
                gr.Param = param;
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                Dictionary<string, string> postParameters = new Dictionary<string, string>()
                   {
                     { "UrlParams", urlParams},
                     { "DynamicData", dynamicData }
                   };
                var t = Client.PostAsync(ApiUrls.EC.updateGoods, new FormUrlEncodedContent(postParameters));
                t.Wait();
                var ret = JsonConvert.DeserializeObject<ELRANOResponse>(t.Result.Content.ReadAsStringAsync().Result);
                return ret;
            }

            /// <summary>
            /// paramss must be the list type that matches type. That is List&lt;CreatParameters&gt;
            /// for ECType.苏宁, List&lt;SyvilioModel&gt; for ECType.满艺网 and List&lt;JDUploadWare&gt;
            /// for ECType.京东; any other object throws InvalidCastException. isselling is stamped on
            /// each item, or on the request for 满艺网, before encoding. Every case posts to
            /// ApiUrls.EC.putSuning.
            /// </summary>
            public static HCTECResponse CreateGoodsOnNet(ECType type, object paramss, string uuid, bool isselling = false)
            {
                string urlParams = "", dynamicData = "";
                switch (type)
                {
                    case ECType.苏宁:
                        List<CreatParameters> creats = (List<CreatParameters>)paramss;
                        // Mutates the caller's list: every item's IsSelling is overwritten with
                        // isselling.
                        creats.ForEach(p => p.IsSelling = isselling);
                        if (!HandleSuningGoods(creats, uuid, out urlParams, out dynamicData))
                        {
                            return new HCTECResponse() { Message = "苏宁商品信息转换失败！", Success = false, ErrorCode = enumErrorCode.操作失败 };
                        }
                        break;
                    case ECType.满艺网:
                        List<ELRANO.SyvilioModel.SyvilioModel> syvilioGoods = (List<ELRANO.SyvilioModel.SyvilioModel>)paramss;
                        HandleSyvilioGoods(syvilioGoods, uuid, out urlParams, out dynamicData, isselling);

                        break;
                    case ECType.京东:
                        List<JDUploadWare> jds = (List<JDUploadWare>)paramss;
                        // Same as the 苏宁 case: each element's wareIsSelling is overwritten in the
                        // caller's list.
                        jds.ForEach(p => p.wareIsSelling = isselling);
                        HandleJdGoods(jds, uuid, out urlParams, out dynamicData);

                        break;
                    // For any other type both strings stay empty, and the post below still goes
                    // out with empty fields.
                    default:
                        break;
                }
                // The Handle helpers pass their outs to CreateUrlParams in the opposite order from
                // the rest of this class, so the local urlParams holds the first output here.
                // Swapping again when building the form puts the second output under UrlParams and
                // the first under DynamicData, the same mapping the other posts use. Changing only
                // one side would reverse it.
                Dictionary<string, string> postParameters = new Dictionary<string, string>()
                   {
                     { "UrlParams", dynamicData},
                     { "DynamicData", urlParams }
                   };
                Task<HttpResponseMessage> t = Client.PostAsync(ApiUrls.EC.putSuning, new FormUrlEncodedContent(postParameters));
                t.Wait();
                var ret = JsonConvert.DeserializeObject<HCTECResponse>(t.Result.Content.ReadAsStringAsync().Result);
                return ret;
            }

            /// <summary>
            /// Builds the ECType.京東 put request from the goods list and the constant token. Its out
            /// names go to CreateUrlParams in reversed order, which CreateGoodsOnNet relies on.
            /// </summary>
            static void HandleJdGoods(List<JDUploadWare> ums, string uuid, out string urlParams, out string dynamicData)
            {
                GetECJdPutRequest gr = new GetECJdPutRequest();

                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                gr.Goods = ums;
                gr.ECType = EC.SDK.Model.ECType.京东;

                gr.CreateUrlParams(out urlParams, out dynamicData);
            }
            /// <summary>
            /// isSelling defaults to true here, but CreateGoodsOnNet always passes its own value,
            /// and that one defaults to false.
            /// </summary>
            static void HandleSyvilioGoods(List<ELRANO.SyvilioModel.SyvilioModel> goods, string uuid, out string urlParams, out string dynamicData, bool isSelling = true)
            {
                GetECSyvilioPutRequest request = new GetECSyvilioPutRequest();
                request.IsSelling = isSelling;
                request.UUID = uuid;
                request.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                request.Goods = goods;
                request.ECType = EC.SDK.Model.ECType.满艺网;

                request.CreateUrlParams(out urlParams, out dynamicData);
            }

            /// <summary>
            /// Returns true whenever CreateUrlParams returns normally. An exception thrown inside
            /// propagates to CreateGoodsOnNet instead of turning into false.
            /// </summary>
            static bool HandleSuningGoods(List<CreatParameters> parameters, string uuid, out string urlParams, out string dynamicData)
            {
                GetECSuningPutRequest request = new GetECSuningPutRequest();
                request.UUID = uuid;
                request.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                request.Params = parameters;
                request.ECType = EC.SDK.Model.ECType.苏宁;

                request.CreateUrlParams(out urlParams, out dynamicData);
                return true;
            }
            /// <summary>
            /// type becomes GoodsStatus, the processing action, and ectype the platform. ids is
            /// copied with ToList, so later changes to the caller's list do not reach the request.
            /// jdtoken goes in DynamicData as an anonymous object and is empty unless given.
            /// </summary>
            public static HCTECResponse PostProcessECGoods(List<string> ids, ECProcType type, EC.SDK.Model.ECType ectype, string uuid, string jdtoken = "")
            {
                var gr = new ECSuningProcessRequest();
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                gr.GoodsIds = ids.ToList();
                gr.ECType = ectype;
                gr.GoodsStatus = type;
                gr.DynamicData = new { jdtoken = jdtoken };
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Dictionary<string, string> postParameters = new Dictionary<string, string>()
                   {
                     { "UrlParams", urlParams},
                     { "DynamicData", dynamicData }
                   };
                var t = Client.PostAsync(ApiUrls.EC.procECGoods, new FormUrlEncodedContent(postParameters));
                t.Wait();
                var ret = JsonConvert.DeserializeObject<HCTECResponse>(t.Result.Content.ReadAsStringAsync().Result);
                return ret;
            }

            /// <summary>
            /// Overwrites UUID and IntegrityToken on the caller's request object before encoding,
            /// so a reused request keeps the last uuid passed in.
            /// </summary>
            public static HCTECOrderResponse GetECOrder(GetECOrderRequest gr, string uuid)
            {

                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                var response = new HCTECOrderResponse();
                HttpRequestMessage getEcOrderRequest = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.getECOrders + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcOrderRequest);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// GET of goods views for a set of ids. The ids go through DynamicData in the quoted
            /// form built below.
            /// </summary>
            public static ELRANOGetGoodsListResponse GetGoodsViewInIDs(List<string> ids, string uuid)
            {
                GetRequest gr = new GetRequest();
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                // Each id is wrapped in double quotes and joined with commas, without brackets:
                // ids a and b give "a","b", and an empty list gives an empty string.
                gr.DynamicData = string.Join(",", ids.Select(p => "\"" + p + "\""));
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                var response = new ELRANOGetGoodsListResponse();
                HttpRequestMessage getEcGoodsView = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.getECGoodsByID + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcGoodsView);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Like GetECOrder, this writes uuid and the token into the caller's request, then logs
            /// its status and delete flag before sending.
            /// </summary>
            public static ELRANOGetGoodsListResponse GetECGoods(GetECGoodsRequest gr, string uuid)
            {
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Console.WriteLine("GetECGoods status:{0} delectstatus :{1}", gr.GoodsStatus, gr.IsDelete);
                var response = new ELRANOGetGoodsListResponse();
                HttpRequestMessage getEcGoods = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.getECGoods + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcGoods);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// The request model holding the deliveries, the platform and the credentials is
            /// encoded by CreateUrlParams and appended to the deliveries address as a GET.
            /// </summary>
            public static HCTECResponse GetDelivery(List<ELRANO.Model.ELRANOModel.ECOrderDelivery> dls, EC.SDK.Model.ECType ectype, string uuid)
            {
                GetECDeliveryRequest er = new GetECDeliveryRequest();
                er.ECType = ectype;
                er.Deliveries = dls;
                er.UUID = uuid;
                er.IntegrityToken = CalcMD5(CommonString.IntegrityToken);

                string dynamicData, urlParams;
                er.CreateUrlParams(out dynamicData, out urlParams);

                var response = new HCTECResponse();
                HttpRequestMessage getEcDelivery = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.getECDeliveries + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcDelivery);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Same pattern as GetDelivery, with the rejected-order list on a GetOrderRejected
            /// model and the rejection address.
            /// </summary>
            public static HCTECResponse RejectedOrderHandle(List<ELRANO.Model.ELRANOModel.ECOrderRejected> orders, EC.SDK.Model.ECType ectype, string uuid)
            {
                GetOrderRejected er = new GetOrderRejected();
                er.ECType = ectype;
                er.RejectedOrders = orders;
                er.UUID = uuid;
                er.IntegrityToken = CalcMD5(CommonString.IntegrityToken);

                string dynamicData, urlParams;
                er.CreateUrlParams(out dynamicData, out urlParams);

                var response = new HCTECResponse();
                HttpRequestMessage getEcDelivery = new HttpRequestMessage(HttpMethod.Get, ApiUrls.EC.getECRejected + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcDelivery);
                task.GetResponse(out response);
                return response;
            }
        }



        /// <summary>
        /// Statistics and record queries. All but the first two sign with the MD5 of
        /// CommonString.IntegrityToken followed by the current seconds-of-day, and send that same
        /// number as dt, so the token changes from call to call.
        /// </summary>
        public static class Statistic
        {
            /// <summary>
            /// accesstoken becomes UUID, and the token is the constant MD5 of
            /// CommonString.IntegrityToken, with no time part.
            /// </summary>
            public static ELRANOStockStatisticResponse GetStockStatistic(string accesstoken)
            {
                GetRequest gr = new GetRequest();
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                HttpRequestMessage getStockStatistic = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.stockstatistic + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getStockStatistic);

                var response = new ELRANOStockStatisticResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// 根据ID统计数据
            /// </summary>
            public static ELRANOResponse GetStatisticInfo(enumLogType type, string id, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                var response = new ELRANOResponse();
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken);
                // id and the numeric value of the enumLogType go in DynamicData. The token is
                // still the constant one.
                gr.DynamicData = new { id = id, type = (int)type };
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                HttpRequestMessage getStatisticInfo = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.statisticinfo + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getStatisticInfo);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// 销售数据统计
            /// </summary>
            public static ELRANOSaleStatisticResponse GetShopSaleStatisticIn(List<int> types, string starttime, string endtime, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                // Seconds since local midnight as a double, so 12:00:30.5 gives 43230.5. It is
                // appended to the hash input with the double's default ToString and also sent as
                // dt, so both must come from this single read.
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                // types becomes a bracketed string, not an array: {1,3} gives "[1,3]" and an empty
                // list gives "[]". starttime and endtime pass through unchanged as strings.
                gr.DynamicData = new { type = string.Format("[{0}]", string.Join<int>(",", types)), starttime = starttime, endtime = endtime, dt = secondsOfDay };
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.shopstatistic + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(request);

                var response = new ELRANOSaleStatisticResponse();
                task.GetResponse(out response);
                return response;
            }


            /// <summary>
            /// 员工统计
            /// </summary>
            public static ELRANOEmpSaleStatisticResponse GetEmployeeStatisticIn(List<int> types, string starttime, string endtime, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                // Same signing as GetShopSaleStatisticIn. The value read once here is both the
                // hash suffix and dt.
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { type = string.Format("[{0}]", string.Join<int>(",", types)), starttime = starttime, endtime = endtime, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.employeestatistic + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(request);

                var response = new ELRANOEmpSaleStatisticResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// account is sent as its string form, together with the same type, time range and dt
            /// fields as GetEmployeeStatisticIn.
            /// </summary>
            public static ELRANOEmpSaleRecordResponse GetEmployeeSaleRecord(int account, List<int> types, string starttime, string endtime, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { account = account.ToString(), type = string.Format("[{0}]", string.Join<int>(",", types)), starttime = starttime, endtime = endtime, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.empsalerecord + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(request);

                var response = new ELRANOEmpSaleRecordResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// A paged query. page and pagesize are sent as numbers and ks as given, with no range
            /// or null checks here.
            /// </summary>
            public static ELRANOOpearationRecordResponse GetOpearationRecordIn(List<int> types, string starttime, string endtime, int page, int pagesize, string ks, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { page = page, pagesize = pagesize, type = string.Format("[{0}]", string.Join<int>(",", types)), starttime = starttime, endtime = endtime, dt = secondsOfDay, ks = ks };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage paras = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.oprecord + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(paras);

                var response = new ELRANOOpearationRecordResponse();
                task.GetResponse(out response);
                return response;
            }



            /// <summary>
            /// 商品销售流水
            /// </summary>
            public static ELRANOSaleOpRecordResponse GetSaleRecordIn(List<int> types, string starttime, string endtime, string accesstoken)
            {
                // Same field layout as GetShopSaleStatisticIn, sent to the sale operation record
                // address.
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { type = string.Format("[{0}]", string.Join<int>(",", types)), starttime = starttime, endtime = endtime, dt = secondsOfDay };
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage paras = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Statistic.saleoprecord + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(paras);

                var response = new ELRANOSaleOpRecordResponse();
                task.GetResponse(out response);
                return response;
            }



        }

        /// <summary>
        /// Stock calls, each signed with a different input. The agent call uses the constant MD5 of
        /// CommonString.AgentIntegrityToken. Update and create hash the compressed payload, delete
        /// hashes the goods id, download hashes the access token, and batch pricing hashes a
        /// literal. All but the agent call append seconds-of-day.
        /// </summary>
        public static class Stock
        {
            /// <summary>
            /// The only call here with no time part in its token. It is built from
            /// AgentIntegrityToken, not IntegrityToken.
            /// </summary>
            public static ELRANOAgentResponse GetStockSaleAgent(string uuid)
            {
                var gr = new GetAgentRequest();
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.AgentIntegrityToken);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                var response = new ELRANOAgentResponse();
                HttpRequestMessage getEcGoods = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Stock.getAgent + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(getEcGoods);
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Sends only the fields that differ between old and newgoods, as computed by
            /// GetUpdateFileds. If that throws, the exception text comes back in a failed response.
            /// If it finds no change, a failed response with a fixed message comes back. No request
            /// is sent in either case.
            /// </summary>
            public static ELRANOResponse UpdateGoods(string goodsid, ELRANO.Model.ELRANOModel.ELRANOGoodsBase old, ELRANO.Model.ELRANOModel.ELRANOGoodsBase newgoods, string accessToken)
            {
                Dictionary<string, string> goodsfileds = new Dictionary<string, string>();
                try
                {
                    goodsfileds = newgoods.GetUpdateFileds(old);
                }
                catch (Exception ex)
                {
                    return new ELRANOResponse() { Success = false, Message = ex.ToString() };
                }
                if (goodsfileds.Keys == null || goodsfileds.Keys.Count == 0)
                {
                    return new ELRANOResponse() { Success = false, Message = "无变化数据！请重新填写后再尝试！" };
                }
                GetRequest gr = new GetRequest();
                // RequstModelType is taken from newgoods, not from old.
                gr.RequstModelType = newgoods.ModelType();

                var posturl = ApiUrls.Stock.update;
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                string dy1 = BuildUpdateFields(goodsfileds);
                // Logs before compression, so the console shows readable field text. The
                // placeholders are reversed relative to the arguments: {1} prints dy1 and {0}
                // prints goodsid.
                Console.WriteLine("{1}商品的Post数据内容{0}", goodsid, dy1);
                // The compressed text is what both the form body and the hash use, so hashing the
                // uncompressed text would give a different token.
                dy1 = GZip.Compress(dy1);
                gr.DynamicData = new { id = goodsid, dt = secondsOfDay };
                gr.UUID = accessToken;
                // The integrity hash covers the payload itself: the MD5 of the compressed field
                // text followed by seconds-of-day.
                gr.IntegrityToken = CalcMD5(dy1 + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                // id and dt travel in the URL through dynamicData, and the compressed field list
                // travels as the DynamicData form field.
                Task<HttpResponseMessage> task = Client.PostAsync(posturl + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData), new FormUrlEncodedContent(new Dictionary<string, string> {
                { "DynamicData",dy1}   }));

                var response = new ELRANOResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Turns each entry into key==value followed by a newline, and joins the entries with
            /// commas, so {name: "A", price: "5"} gives "name==A\n,price==5\n". Null values become
            /// empty and every "@@" is removed from values; keys are used as they are. Order
            /// follows the dictionary's enumeration.
            /// </summary>
            private static string BuildUpdateFields(Dictionary<string, string> fields)
            {
                var fieldLines = new List<string>();
                foreach (var key in fields.Keys)
                {
                    fieldLines.Add(key + "==" + (fields[key] ?? "").Replace("@@", "") + "\n");

                }

                return string.Join(",", fieldLines);
            }

            /// <summary>
            /// A GET with id and dt in DynamicData. The token is the MD5 of goodsid followed by
            /// seconds-of-day, so it is tied to that id.
            /// </summary>
            public static ELRANOResponse DeleteGoods(string goodsid, ELRANO.Model.Request.enumModelType modeType, string accesstoken)
            {
                GetRequest gr = new GetRequest();

                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;

                gr.DynamicData = new { id = goodsid, dt = secondsOfDay };
                gr.RequstModelType = modeType;
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(goodsid + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.Stock.delete + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// The whole goods object is JSON-serialized and compressed, then sent as the id member
            /// of DynamicData. The hash covers that compressed text followed by seconds-of-day.
            /// </summary>
            public static ELRANOGoodsStockResponse CreateGoods(ELRANO.Model.ELRANOModel.ELRANOGoodsBase goods, ELRANO.Model.Request.enumModelType modelType, string accessToken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                string data = JsonConvert.SerializeObject(goods);
                data = GZip.Compress(data);
                gr.DynamicData = new { id = data, dt = secondsOfDay };
                gr.RequstModelType = modelType;
                gr.UUID = accessToken;
                gr.IntegrityToken = CalcMD5(data + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                // Only urlParams goes in the query string. The encoded dynamicData, which carries
                // the compressed goods, goes in the form body.
                Task<HttpResponseMessage> task = Client.PostAsync(ApiUrls.Stock.create + string.Format("?{0}", urlParams)
                    , new FormUrlEncodedContent(new Dictionary<string, string> {
                { "DynamicData",dynamicData } }));

                var response = new ELRANOGoodsStockResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// 下载库存校验
            /// </summary>
            /// <param name="path"></param>
            /// <param name="accesstoken"></param>
            /// <returns></returns>
            public static bool DownloadCheck(string path, string accesstoken)
            {
                // Downloads stock data to path and returns whether the written file is longer than
                // 10 bytes. The body is re-encoded line by line and, for most accounts, encrypted
                // before it is written.
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                // dt is sent as a string here, and the hash starts with accesstoken instead of a
                // shared constant, followed by the same seconds value.
                gr.DynamicData = new { dt = secondsOfDay.ToString() };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(accesstoken + secondsOfDay);
                var urlParams = "";
                var dynamicData = "";
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.Stock.ckeck + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                // Wait(-1) blocks with no timeout, so this only falls to the else branch if the
                // wait itself reports false. A faulted request throws AggregateException out of
                // the method instead of returning false.
                if (task.Wait(-1))
                {
                    var ret = task.Result.Content.ReadAsByteArrayAsync().Result;
                    // Reads the body as UTF-8 text line by line and rewrites each line with
                    // WriteLine. Every line, the last included, then ends with
                    // Environment.NewLine, and the output starts with the UTF-8 preamble that
                    // StreamWriter writes for Encoding.UTF8.
                    using (StreamReader reader = new StreamReader(new MemoryStream(ret), Encoding.UTF8))
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamWriter writer = new StreamWriter(ms, Encoding.UTF8))
                            {
                                while (!reader.EndOfStream)
                                {
                                    writer.WriteLine(reader.ReadLine());
                                }
                                // Disposing the writer at the end of this block also closes ms.
                                // ms.ToArray below still works because MemoryStream keeps its
                                // buffer after closing.
                                writer.Flush();
                            }
                            FileInfo fi = new FileInfo(path);
                            // Create makes the file at path, or truncates an existing one, and
                            // returns a stream that each branch disposes after writing.
                            FileStream fw = fi.Create();
                            // For the single account number compared here the text is written as
                            // it is. Every other account gets the bytes passed through
                            // PriviTra.Encryption.Encrypt with the literal key, and the result is
                            // written.
                            if (PriviTra.ShopInf.AccountInfo.Account == 100203)
                            {
                                byte[] data = ms.ToArray();
                                fw.Write(ms.ToArray(), 0, data.Length);
                                fw.Dispose();
                            }
                            else
                            {
                                var pp = PriviTra.Encryption.Encrypt(ms.ToArray(), "ENCRYPTION_KEY_PLACEHOLDER");
                                fw.Write(pp, 0, pp.Length);
                                fw.Dispose();
                            }
                            ms.Dispose();

                            try
                            {
                                // Adds an allow rule giving the Everyone group FullControl to the
                                // file's access list.
                                var file = fi.GetAccessControl();
                                file.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule("Everyone", System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                                fi.SetAccessControl(file);
                            }
                            catch (PlatformNotSupportedException)
                            {
                                // Mono has no file access-control lists: the file keeps the owner's rights.
                            }
                        }
                    }

                    // A new FileInfo reads the size from disk after the stream is closed. A file
                    // of 10 bytes or fewer, such as an empty download, returns false.
                    FileInfo fii = new FileInfo(path);
                    if (fii.Length > 10)
                    { return true; }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Applies discount, of the given PriceModifyType, to the goods matched by saleSearch.
            /// The token is the MD5 of "sale" followed by seconds-of-day.
            /// </summary>
            public static ELRANOResponse BatchModifyPrice(float discount, PriceModifyType type, SaleSearch saleSearch, string uuid)
            {
                GetModPriceRequest gr = new GetModPriceRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { dt = secondsOfDay };
                gr.ModType = type;
                gr.DisCount = discount;
                gr.SaleSearch = saleSearch;
                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5("sale" + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                ELRANOResponse response = null;
                try
                {
                    // Uses HttpWebRequest with the shared cookie container instead of HttpClient.
                    // HttpWebRequest.GetResponse throws WebException on an error status, so any
                    // failure lands in the catch.
                    var request = (HttpWebRequest)WebRequest.Create(ApiUrls.Stock.batchprice + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                    request.Method = "GET";
                    request.CookieContainer = PrisaliaWebAPI.GlobalCookieContainer;
                    using (var reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
                    {
                        var ret = reader.ReadToEnd();
                        response = JsonConvert.DeserializeObject<ELRANOResponse>(ret);
                    }
                }
                catch (Exception)
                {

                    // On any exception the caller gets a new ELRANOResponse holding only its
                    // default field values, not the error text.
                    response = new ELRANOResponse();
                }
                return response;
            }
        }
        /// <summary>
        /// League list, add, delete and goods. All four sign with the MD5 of the same literal
        /// followed by seconds-of-day, and send dt.
        /// </summary>
        public static class LeagueWebApi
        {
            public static ELRANOGetLeaguesResponse LeagueList(string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5("Userd1970" + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.Leagues.list + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOGetLeaguesResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// shopnumber is sent as a number in DynamicData, and the reply is parsed as the league
            /// list response type.
            /// </summary>
            public static ELRANOGetLeaguesResponse LeagueAdd(int shopnumber, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { shopnumber = shopnumber, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5("Userd1970" + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.Leagues.addleague + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOGetLeaguesResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// The league id goes in DynamicData as a string, and the reply is a plain
            /// ELRANOResponse.
            /// </summary>
            public static ELRANOResponse LeagueDelete(string id, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { id = id, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5("Userd1970" + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.Leagues.delleague + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// Uses GetNetGoodsRequest so the search view goes with the request. The token is
            /// computed before DynamicData is set, but both use the same secondsOfDay, so hash and
            /// dt still match.
            /// </summary>
            public static ELRANOGetGoodsListResponse LeagueGoods(int shopnumber, ELRANOGoodsSearchView ss, string accesstoken)
            {
                GetNetGoodsRequest gr = new GetNetGoodsRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;

                gr.SaleSearch = ss;
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5("Userd1970" + secondsOfDay);
                gr.DynamicData = new { shopnumber = shopnumber, dt = secondsOfDay };
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);

                HttpRequestMessage listleaguegoods = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Leagues.listleaguegoods + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> postTask3 = Client.SendAsync(listleaguegoods);

                var response = new ELRANOGetGoodsListResponse();
                postTask3.GetResponse(out response);
                return response;
            }
        }

        /// <summary>
        /// Employee management, login and logoff, profile updates and score records.
        /// </summary>
        public static class User
        {
            /// <summary>
            /// phone, name, password and power are placed in DynamicData as given and sent by GET.
            /// </summary>
            public static ELRANOUserResponse UserAddEmployee(string phone, string name, string password, int power, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { phone = phone, name = name, password = password, power = power, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.User.addemployee + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOUserResponse();
                task.GetResponse(out response);
                return response;
            }
            /// <summary>
            /// Only dt is in DynamicData. The token is the usual IntegrityToken-plus-seconds form.
            /// </summary>
            public static ELRANOUserResponse UserGetEmployees(string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.User.listemployee + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOUserResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// The only call here that builds its query string by hand: userid, the MD5 of userid
            /// and password, and an integrity hash. On success accesstoken is replaced by
            /// AccountInfo.UUID. On failure the caller's value is left unchanged.
            /// </summary>
            public static ELRANOLoginResponse UserLogin(int userid, string password, ref string accesstoken)
            {

                string md5, integrityToken;
                UserLoginMethod(userid, password, out md5, out integrityToken);
                HttpRequestMessage login = new HttpRequestMessage(HttpMethod.Get, ApiUrls.User.Login + string.Format("?userid={0}&md5={1}&integrity={2}", userid, md5, integrityToken));
                Task<HttpResponseMessage> task = Client.SendAsync(login);

                var response = new ELRANOLoginResponse();
                task.GetResponse(out response);

                if (response.Success)
                {
                    accesstoken = response.AccountInfo.UUID;
                }
                return response;
            }

            /// <summary>
            /// md52 is the MD5 of userid's decimal text followed by password, so userid 1001 with
            /// password "pw" hashes "1001pw". integrityToken is the MD5 of userid, md52 and
            /// CommonString.IntegrityToken concatenated after List.Sort. Their order comes from the
            /// default string comparer, not from where they sit in the list.
            /// </summary>
            private static void UserLoginMethod(int userid, string password, out string md52, out string integrityToken)
            {
                md52 = CalcMD5(userid + password);
                integrityToken = "";
                var list = new List<string>() { userid + "", md52, CommonString.IntegrityToken };
                list.Sort();
                integrityToken = CalcMD5(String.Join("", list));
            }

            /// <summary>
            /// 用户退出登录
            /// </summary>
            /// <param name="accesstoken"></param>
            /// <returns></returns>
            public static bool UserLogoff(string accesstoken)
            {
                PriviTra.SystemService.KeepAlive -= null;
                // A null, empty or whitespace token returns false before any request is made.
                if (string.IsNullOrWhiteSpace(accesstoken))
                {
                    return false;
                }

                GetRequest gr = new GetRequest();
                gr.UUID = accesstoken;
                // dt is stored as a string so the hash below can read it back and use the exact
                // same text.
                gr.DynamicData = new { dt = DateTime.Now.TimeOfDay.TotalSeconds.ToString() };

                // Reads dt back through dynamic. The cast to string succeeds only because dt was
                // set as a string just above; making dt a number would make this throw at run
                // time.
                gr.IntegrityToken = CalcMD5(accesstoken + (string)((dynamic)gr.DynamicData).dt);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                HttpRequestMessage logoff = new HttpRequestMessage(HttpMethod.Get, ApiUrls.User.Logoff + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                Task<HttpResponseMessage> task = Client.SendAsync(logoff);

                var response = new ELRANOResponse();
                task.GetResponse(out response);
                // Kill is called on GoodsUploadHelper.CurrentTask after the logoff reply, whatever
                // its result, and before Success is returned.
                GoodsUploadHelper.CurrentTask.Kill();
                return response.Success;
            }




            /// <summary>
            /// Sends only the profile fields that are filled in, as one strmodify text, plus a
            /// readable change summary ss. Empty strings and nulls leave a field out of both.
            /// </summary>
            public static ELRANOLoginResponse UserUpdateInfo(string password, string username, string phone, float ShopCoefficient, string email, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                List<string> modifyFields = new List<string>();
                List<string> changeNotes = new List<string>();

                if (!string.IsNullOrEmpty(phone))
                {
                    modifyFields.Add(string.Format("phone:\"{0}\"", phone));
                    changeNotes.Add(string.Format("手机号:{0}", phone));
                }
                // password goes into strmodify but not into the change notes, so it does not
                // appear in ss.
                if (!string.IsNullOrEmpty(password))
                {
                    modifyFields.Add(string.Format("password:\"{0}\"", password));

                }
                if (!string.IsNullOrEmpty(username))
                {
                    modifyFields.Add(string.Format("username:\"{0}\"", username));
                    changeNotes.Add(string.Format("联系人:{0}", username));
                }
                // ShopCoefficient is always sent as its own field. A positive value is also added
                // to the change notes; zero or a negative value still goes out as the field value.
                if (ShopCoefficient > 0)
                {
                    changeNotes.Add(string.Format("价格系数:{0}", ShopCoefficient));
                }
                var value1 = "";
                var ss = "";
                // With phone "123" and username "x", strmodify is phone:"123",username:"x" and ss
                // is 手机号:123,联系人:x. When nothing is set, both stay empty strings.
                if (modifyFields.Count > 0)
                {
                    value1 = string.Join(",", modifyFields);
                }
                if (changeNotes.Count > 0)
                {
                    ss = string.Join(",", changeNotes);
                }
                gr.DynamicData = new { ShopCoefficient = ShopCoefficient, strmodify = value1, ss = ss, dt = secondsOfDay };

                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.User.updateinfo + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                var response = new ELRANOLoginResponse();
                task.GetResponse(out response);
                return response;
            }


            /// <summary>
            /// state and userPrivilege go as their numeric enum values, with the role sent under
            /// power. The other fields are sent as given.
            /// </summary>
            public static ELRANOResponse ChangeMyEmpInfo(int account, enumUserState state, enumUserRole userPrivilege, string password, string username, string phone, string accesstoken)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { state = (int)state, account = account, password = password, username = username, phone = phone, power = (int)userPrivilege, dt = secondsOfDay };
                gr.UUID = accesstoken;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.User.updateempinfo + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOResponse();
                task.GetResponse(out response);
                return response;
            }

            /// <summary>
            /// The date bounds are passed as strings with no checks here, together with dt.
            /// </summary>
            public static ELRANOScoreResponse GetMyScoreRecord(string startdate, string enddate, string uuid)
            {
                GetRequest gr = new GetRequest();
                double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
                gr.DynamicData = new { startdate = startdate, enddate = enddate, dt = secondsOfDay };

                gr.UUID = uuid;
                gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
                string dynamicData, urlParams;
                gr.CreateUrlParams(out dynamicData, out urlParams);
                Task<HttpResponseMessage> task = Client.GetAsync(ApiUrls.User.score + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

                var response = new ELRANOScoreResponse();
                task.GetResponse(out response);
                return response;
            }
        }

        /// <summary>
        /// The HttpClient used by the HttpClient-based calls. The static constructor already
        /// creates it, so the null branch runs only if client is null when this getter is read.
        /// </summary>
        public static System.Net.Http.HttpClient Client
        {
            get
            {
                if (client == null)
                {
                    client = new HttpClient();
                    client = new HttpClient(new HttpClientHandler()
                    {
                        AutomaticDecompression = System.Net.DecompressionMethods.GZip,
                        CookieContainer = GlobalCookieContainer
                    });
                }
                return client;
            }
        }

        /// <summary>
        /// Set by the static constructor or by the Client getter. PostConvertData reads this field
        /// directly.
        /// </summary>
        private static HttpClient client = null;

        /// <summary>
        /// http全局cookie
        /// </summary>
        public static CookieContainer GlobalCookieContainer
        {
            get
            {
                // Creates the container on demand and logs when it had to. The static constructor
                // sets it before building the client, so normally the existing instance is
                // returned.
                if (_ContainerObj == null)
                {
                    _ContainerObj = new CookieContainer();
                    Console.WriteLine("cookiecontainer is null");
                }

                return _ContainerObj;
            }
        }
        static CookieContainer _ContainerObj = null;

        /// <summary>
        /// Runs once, before first use of the class. It resets both fields and sets
        /// ServicePointManager.DefaultConnectionLimit to 512. It then creates the cookie container,
        /// then the client whose handler uses that container and GZip decompression, and finally
        /// calls Bootstrap.Initializer.WarmUp. The container must exist before the handler is
        /// built, so that HttpClient calls and HttpWebRequest calls share one instance.
        /// </summary>
        static PrisaliaWebAPI()
        {
            client = null; _ContainerObj = null;
            // Raises the default per-host connection limit that ServicePointManager applies, which
            // includes the HttpWebRequest calls in this class.
            ServicePointManager.DefaultConnectionLimit = 512;
            _ContainerObj = new CookieContainer();
            client = new HttpClient(new HttpClientHandler()
            {
                AutomaticDecompression = System.Net.DecompressionMethods.GZip,
                CookieContainer = PrisaliaWebAPI.GlobalCookieContainer
            });
            Console.WriteLine("1885");
            Bootstrap.Initializer.WarmUp();

        }
        /// <summary>
        /// 保持连接
        /// </summary>
        public static bool KeepAlive(string accesstoken)
        {
            // Pings the keepalive address with the token, and with the MD5 of the token followed
            // by dt. Returns true when the body is read without an exception. The body's content
            // is not inspected. On failure the message is written to the console and to
            // PriviTra.LogHelper, and false is returned.
            GetRequest gr = new GetRequest();
            gr.UUID = accesstoken;
            gr.DynamicData = new { dt = DateTime.Now.TimeOfDay.TotalSeconds.ToString() };
            // Same read-back of the string dt through dynamic as in UserLogoff. dt must stay a
            // string for this cast to work.
            gr.IntegrityToken = CalcMD5(accesstoken + (string)((dynamic)gr.DynamicData).dt);
            string dynamicData, urlParams;
            gr.CreateUrlParams(out dynamicData, out urlParams);
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(ApiUrls.User.keepalive + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));
                request.Method = "GET";
                request.CookieContainer = PrisaliaWebAPI.GlobalCookieContainer;
                using (var reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
                {
                    reader.ReadToEnd();
                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("KeepAlive() aload is error,error message is " + ex.Message);
                PriviTra.LogHelper.WriteLog("PrisaliaWebAPI", "exception", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 检查用户连接状态
        /// </summary>
        /// <returns></returns>
        public static bool CheckAlive()
        {
            // A GET with no parameters, so identification rests on the cookies in the shared
            // container. Returns true only when the body exactly equals the literal compared
            // below. Any other body, an error status or any other exception returns false.
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(ApiUrls.User.checkstate);
                request.Method = "GET";

                request.CookieContainer = PrisaliaWebAPI.GlobalCookieContainer;


                using (var reader = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.UTF8))
                {
                    var ss = reader.ReadToEnd();
                    if (ss != "您的身份认证被取消！")
                    {
                        return false;
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("CheckAlive() run time error ," + ex.Message);
                PriviTra.LogHelper.WriteLog("PrisaliaWebAPI", "exception", ex.Message);
                return false;
            }
        }





        /// <summary>
        /// 数据转换，商品上架至第三方电商平台
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ELRANOResponse PostConvertData(ELRANO.Model.Request.PostConvertData data)
        {
            // Posts data as JSON in a StringContent, whose default content type is text/plain with
            // UTF-8. It waits up to three minutes. A timeout returns a failed response with an
            // empty message, and an exception returns one whose message is the exception text.
            try
            {
                string rdata = JsonConvert.SerializeObject(data);

                // Uses the client field set by the static constructor, not the Client property.
                Task<HttpResponseMessage> task = client.PostAsync(ApiUrls.Stock.convert, new StringContent(rdata));
                ELRANOResponse res = new ELRANOResponse();
                if (task.Wait(TimeSpan.FromMinutes(3)))
                {
                    // ReadAsAsync comes from System.Net.Http.Formatting and deserializes the body
                    // with its formatters. A parse error throws and is caught below.
                    res = task.Result.Content.ReadAsAsync<ELRANOResponse>().Result;
                    return res;
                }
            }
            catch (Exception ex)
            {
                return new ELRANOResponse() { Success = false , Message = ex.ToString()};
            }
            return new ELRANOResponse() { Success = false,Message = "" };
        }

        /// <summary>
        /// 获取商品
        /// </summary>
        /// <param name="saleSearch"></param>
        /// <param name="accessToken"></param>
        /// <returns></returns>
        public static ELRANOGetGoodsListResponse GetGoodsList(SaleSearch saleSearch, string accessToken)
        {
            // The token is the MD5 of the literal "sale" alone, with no time part. DynamicData is
            // the seconds-of-day number itself rather than an object with a dt member.
            var request = new GetGoodsRequest();
            request.SaleSearch = saleSearch;
            request.UUID = accessToken;
            request.IntegrityToken = CalcMD5("sale");
            request.DynamicData = DateTime.Now.TimeOfDay.TotalSeconds;
            string dynamicData, urlParams;
            request.CreateUrlParams(out dynamicData, out urlParams);

            HttpRequestMessage gsl = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Sale.list + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));

            Task<HttpResponseMessage> task = Client.SendAsync(gsl);
            var response = new ELRANOGetGoodsListResponse();
            task.GetResponse(out response);
            return response;
        }

        public static ELRANOGetGoodsListResponse GetGoodsListByWeight(WeightSearch saleSearch, string accessToken)
        {
            // Does not call CreateUrlParams. The whole request, its own IntegrityToken included,
            // is serialized to JSON, compressed and URL-encoded into argument 1 of
            // SearchUrlBuilder, and the MD5 of the compressed text goes into argument 0.
            var request = new GetGoodsByWeightRequest();

            double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
            // DynamicData is empty, so secondsOfDay travels only inside the hashed IntegrityToken,
            // never as a separate field.
            request.DynamicData = "";
            request.UUID = accessToken;
            request.WeightSearch = saleSearch;
            request.IntegrityToken = CalcMD5("goodsweight" + secondsOfDay);

            var json = JsonConvert.SerializeObject(request);
            var content2 = GZip.Compress(json);
            var ss = System.Web.HttpUtility.UrlEncode(content2);
            // The hash is taken over the compressed text before URL encoding, so the receiver has
            // to decode first to check it.
            var integrityToken2 = PrisaliaWebAPI.CalcMD5(content2);

            var content3 = string.Format(CommonString.SearchUrlBuilder, integrityToken2, ss);
            HttpRequestMessage paras2 = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Sale.getgoodslistbyweight + content3);

            Task<HttpResponseMessage> task = Client.SendAsync(paras2);

            var response = new ELRANOGetGoodsListResponse();
            task.GetResponse(out response);
            return response;
        }

        /// <summary>
        /// 根据多个商品id获取商品统计信息
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="accesstoken"></param>
        /// <returns></returns>
        public static ELRANOGoodsStockInfoResponse GetGoodsStockInfo(List<string> ids, string accesstoken)
        {
            // The ids go into DynamicData as an array, along with dt. The token is the usual
            // IntegrityToken-plus-seconds form, and the request is a GET to the sale stock
            // address.
            GetRequest gr = new GetRequest();
            double secondsOfDay = DateTime.Now.TimeOfDay.TotalSeconds;
            gr.DynamicData = new { ids = ids.ToArray(), dt = secondsOfDay };

            gr.UUID = accesstoken;
            gr.IntegrityToken = CalcMD5(CommonString.IntegrityToken + secondsOfDay);
            string dynamicData, urlParams;
            gr.CreateUrlParams(out dynamicData, out urlParams);
            var postTask3 = Client.GetAsync(ApiUrls.Sale.stock + string.Format(CommonString.SearchUrlBuilder, urlParams, dynamicData));


            var response = new ELRANOGoodsStockInfoResponse();
            postTask3.GetResponse(out response);
            return response;
        }
    }
}
