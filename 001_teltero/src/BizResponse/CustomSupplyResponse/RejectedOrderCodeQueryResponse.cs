/*
 * Holds the orders flagged for rejection by the batch query as a list of QueryRejectedOrderCode,
 * on a class derived from ASelectZalroniaResponse.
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
    ///批量查询需驳回的订单接口响应
    ///</summary>
    public class RejectedOrderCodeQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list stays null until assigned; JNListConverter handles it through the JsonConverter
        /// attribute when Json.NET reads or writes this member.
        /// </summary>
        private List<QueryRejectedOrderCode> QueryRejectedOrderCode;
        /// <summary>
        ///驳回订单List，
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryRejectedOrderCode> queryRejectedOrderCode
        {
            get { return QueryRejectedOrderCode; }
            set { QueryRejectedOrderCode = value; }
        }
        
    }
}
