/*
 * Sends sale, store-transfer and single-goods lookup requests to the web API through the shared
 * PrisaliaWebAPI.Client, blocking until each reply arrives. Every request carries the caller's
 * token as UUID and an IntegrityToken, an MD5 from CalcMD5 over some request fields plus a fixed
 * suffix. Sales and transfers are posted as JSON bodies. The single-goods lookup instead packs its
 * request into a gzip-compressed, URL-encoded query string with its own MD5 key.
 * WebApiSaleCacheSale wraps this class through the same IWebApiSale interface.
 */
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using static ELRANO.Model.PrisaliaEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using PriviTra;

namespace RaldaRa
{
    public class WebApiSale : IWebApiSale
    {
        /// <summary>
        /// 带类型的销售请求。
        /// 销售普通商品，销售置换，销售寄售商品
        /// </summary>
        /// <param name="optype"></param>
        /// <param name="saleUnits"></param>
        /// <param name="accesstoken"></param>
        /// <returns></returns>
        public ELRANOResponse SaleGoodsListByType(IList<ELRANOSaleUnit> saleUnits, OperationType optype, string mark, string Buyer, string BuyerPhone, string accesstoken)
        {
            ELRANO.Model.Request.SalePostRequest request = new ELRANO.Model.Request.SalePostRequest();
            ELRANOResponse response = new ELRANOResponse();
            request.UUID = accesstoken;
            //生成完整性令牌IntegrityToken
            List<string> ids = saleUnits.Select(o => o.ToString()).ToList();
            ids.Sort();
            request.OpType = optype;
            request.IntegrityToken = PrisaliaWebAPI.CalcMD5(string.Concat(ids) + Buyer + BuyerPhone + mark+ "识货宝");
            request.Buyer = Buyer;
            request.BuyerPhone = BuyerPhone;
            request.Mark = mark;

            request.SaleUnits = saleUnits.ToList();
            var tResult = PrisaliaWebAPI.Client.PostAsync(ApiUrls.Sale.saleList, request, new JsonMediaTypeFormatter());
            // Wait blocks the calling thread until the POST completes, and the body is then read
            // synchronously through Result.
            tResult.Wait();
            // A null deserialized body is replaced with a failure response, so this method does
            // not hand back null.
            response = tResult.Result.Content.ReadAsAsync<ELRANOResponse>().Result ?? new ELRANOResponse { Success = false, Message = "Empty response body." };
            return response;
        }

        /// <summary>
        /// 门店调拨
        /// </summary>
        /// <param name="saleUnits"></param>
        /// <param name="mark"></param>
        /// <param name="Buyer"></param>
        /// <param name="BuyerPhone"></param>
        /// <param name="shopnumber"></param>
        /// <param name="modelType"></param>
        /// <param name="accesstoken"></param>
        /// <returns></returns>
        public ELRANOResponse TransferGoodsList(List<ELRANOSaleUnit> saleUnits, string mark, string Buyer, string BuyerPhone, int shopnumber, enumModelType modelType, string accesstoken)
        {
            ELRANO.Model.Request.TransferPostRequest request = new ELRANO.Model.Request.TransferPostRequest();
            request.RequstModelType = modelType;
            ELRANOResponse response = new ELRANOResponse();
            request.UUID = accesstoken;

            request.Mark = mark;
            request.Buyer = Buyer;
            request.BuyerPhone = BuyerPhone;
            request.Mark = mark;

            request.SaleUnits = saleUnits.ToList();
            //生成完整性令牌IntegrityToken
            request.IntegrityToken = PrisaliaWebAPI.CalcMD5(shopnumber + "识货宝");
            request.TransferShop = shopnumber;
            var tResult = PrisaliaWebAPI.Client.PostAsync(ApiUrls.Sale.transferlist, request, new JsonMediaTypeFormatter());
            // The reply is handed back through the out parameter of GetResponse, replacing the
            // empty instance created above.
            tResult.GetResponse<ELRANOResponse>(out response);
            return response;
        }

        /// <summary>
        /// 获取单个商品
        /// </summary>
        /// <param name="goodsid"></param>
        /// <param name="modelType"></param>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public ELRANOSingleGoodsResponse GetSingleGoods(string goodsid, enumModelType modelType, string uuid)
        {
            GetRequest req = new GetRequest();

            // This is seconds since local midnight, with fractions. It is sent in DynamicData and
            // also hashed into the token, so the token differs from call to call for the same
            // goods id.
            double time = DateTime.Now.TimeOfDay.TotalSeconds;
            req.DynamicData = new KeyTimePair<string, double>(goodsid, time);

            req.RequstModelType = modelType;
            req.UUID = uuid;
            req.IntegrityToken = PrisaliaWebAPI.CalcMD5(goodsid + uuid + time);
            //Object类型传参
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(req);
            //压缩
            string compress_json = ZipLib.GZip.Compress(json);
            // The compressed text is URL-encoded only for the query string. The key on the next
            // line is hashed from the compressed text before encoding.
            string content_json_encode = System.Web.HttpUtility.UrlEncode(compress_json);
            string key = PrisaliaWebAPI.CalcMD5(compress_json);
             
            // safeKey carries that MD5 and arg carries the encoded payload, both as GET query
            // parameters.
            string content = String.Format("?safeKey={0}&arg={1}", key, content_json_encode);
            var message = new HttpRequestMessage(HttpMethod.Get, ApiUrls.Sale.single + content);

            var tResult = PrisaliaWebAPI.Client.SendAsync(message);
            ELRANOSingleGoodsResponse res = new ELRANOSingleGoodsResponse();
            tResult.GetResponse<ELRANOSingleGoodsResponse>(out res);
            return res;
        }
    }
}
