/*
 * Sends products to a partner shop as JSON over HTTP POST. ConvertFromELRANOGoods first maps an
 * in-house goods record to a SyvilioModel. CreateOnSyvilioNet or UpdateOnSyvilioNet then
 * serializes that model, posts it, and deserializes the reply into a SyvilioCreateReturn. Both
 * send methods call PartnerUrl on every request, so a change to the environment setting affects
 * the next call. The two endpoint strings are the only state the methods share.
 */
using System;
using System.Text;
using System.Net;
using ELRANO.Model.ELRANOModel;
using ELRANO.SyvilioModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.IO;

namespace EC.SDK.SyvilioNet
{
    public class SyvilioNetApi
    { 
        /// <summary>
        /// Default endpoints; only their path is kept when PartnerUrl swaps in another host.
        /// </summary>
        static string syvilioPostProduct = "http://wcf.partnershop.example/api/Product";
        static string syvilioUpdateProduct = "http://wcf.partnershop.example/api/UpdateProduct";

        /// <summary>
        /// The environment setting PARTNER_SHOP_URL, when set, takes the place of the partner's
        /// host: "http://127.0.0.1:8090/partnershop" sends /api/Product to .../partnershop/api/Product.
        /// </summary>
        static string PartnerUrl(string url)
        {
            var host = Environment.GetEnvironmentVariable("PARTNER_SHOP_URL");
            return string.IsNullOrEmpty(host) ? url : host.TrimEnd('/') + new Uri(url).AbsolutePath;
        }

        public static SyvilioCreateReturn CreateOnSyvilioNet(SyvilioModel model)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PartnerUrl(syvilioPostProduct));
                request.Method = "POST";
                request.ContentType = "application/json";
                var jsonModel = JsonConvert.SerializeObject(model);
                // The body must be fully written and the stream closed before GetResponse sends
                // the request; the writer encodes as UTF-8 to match the reader.
                StreamWriter stOut = new StreamWriter(request.GetRequestStream(), System.Text.Encoding.UTF8);
                stOut.Write(jsonModel);
                stOut.Flush();
                stOut.Close();
                // Do the request to get the response
                var sIn = new StreamReader(request.GetResponse().GetResponseStream(), System.Text.Encoding.UTF8);
                var timeStr = sIn.ReadToEnd();
                // closing the reply gives its connection back; the client keeps two per host
                sIn.Close();
                var ret2 = JsonConvert.DeserializeObject<SyvilioCreateReturn>(timeStr);
                return ret2;
            }
            catch (System.Exception ex)
            {
                // Any failure, including a non-success HTTP status (which GetResponse raises as
                // WebException), comes back as ReturnValue false with the exception text in Msg
                // rather than as a thrown exception.
                return new SyvilioCreateReturn { ReturnValue = false, Msg = ex.ToString() };
            }
        }


        public static SyvilioModel ConvertFromELRANOGoods(ELRANOGoods p)
        {
            var mp = new SyvilioModel();
            // Fields are copied straight across, with no checks on empty or out-of-range values.
            mp.ProductPicture = p.PCPhotoCount;
            mp.PartnerName = "示例科技";
            mp.ProductTypeName = p.GoodsMaterial;
            mp.ProductName = p.GoodsName;
            mp.ThirdPartyId = p.ID;
            // LabelPrice is cast to float, the type the partner model uses.
            mp.ProductPrice = (float)p.LabelPrice;
            mp.StockCount = p.StockAvialiableCount;
            mp.ProductStyle = p.GoodsStyle;
            mp.Weight = "" + p.GoodsWeight;
            // The size text joins length, width and thickness in millimetres: 50, 10, 3 with ring
            // 0 gives "长度50mm宽度10mm厚度3mm". A ring above zero adds "圈口" and the ring value, so ring
            // 18 appends "圈口18".
            mp.ProductSize = string.Format("长度{0}mm宽度{1}mm厚度{2}mm{3}",
                p.GoodsLength, p.GoodsWidth, p.GoodsThickness, p.GoodsRing>0?"圈口"+p.GoodsRing:"");
            return mp;
        }
 
        /// <summary>
        /// Same request and error handling as CreateOnSyvilioNet, sent to the update endpoint
        /// instead.
        /// </summary>
        public static SyvilioCreateReturn UpdateOnSyvilioNet(SyvilioModel model)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PartnerUrl(syvilioUpdateProduct));
                request.Method = "POST";
                request.ContentType = "application/json";
                var jsonModel = JsonConvert.SerializeObject(model);
                StreamWriter stOut = new StreamWriter(request.GetRequestStream(), System.Text.Encoding.UTF8);
                stOut.Write(jsonModel);
                stOut.Flush();
                stOut.Close();
                // Do the request to get the response
                var sIn = new StreamReader(request.GetResponse().GetResponseStream(), System.Text.Encoding.UTF8);
                var timeStr = sIn.ReadToEnd();
                // closing the reply gives its connection back; the client keeps two per host
                sIn.Close();
                // Updates are read back as the same SyvilioCreateReturn type that creation uses.
                var ret2 = JsonConvert.DeserializeObject<SyvilioCreateReturn>(timeStr);
                return ret2;
            }
            catch (System.Exception ex)
            {
                return new SyvilioCreateReturn { ReturnValue = false, Msg = ex.ToString() };
            }
        }
    }
}
