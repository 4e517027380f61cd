/*
 * Holds the reply to a return request: a list of ReOrderDetailGetDatasRes plus one order number.
 * Unlike the batch query classes, it derives from AZalroniaResponse even though it carries a list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///退货申请接口响应
    ///</summary>
    public class ReOrderDetailGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// The list is null until set. The attribute makes Json.NET use JNListConverter for this
        /// member only, not for b2cOrderNo.
        /// </summary>
        private List<ReOrderDetailGetDatasRes> Datas;
        /// <summary>
        ///返回数据
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<ReOrderDetailGetDatasRes> datas
        {
            get { return Datas; }
            set { Datas = value; }
        }
        
        /// <summary>
        /// A single order number kept beside the list rather than inside each entry, so every entry
        /// is read against this one value.
        /// </summary>
        private string B2cOrderNo;
        /// <summary>
        ///B2C订单号
        ///</summary>
        public  string b2cOrderNo
        {
            get { return B2cOrderNo; }
            set { B2cOrderNo = value; }
        }
        
    }
}
