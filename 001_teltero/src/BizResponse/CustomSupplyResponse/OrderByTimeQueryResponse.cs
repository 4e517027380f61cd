/*
 * Holds the orders returned by the batch query by payment time as a list of QueryOrderByTime
 * entries, on a class derived from ASelectZalroniaResponse.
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
    ///根据订单支付时间(含推荐送货时间)批量查询订单信息响应
    ///</summary>
    public class OrderByTimeQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list is null until assigned. The JsonConverter attribute routes this member through
        /// JNListConverter whenever Json.NET reads or writes it.
        /// </summary>
        private List<QueryOrderByTime> QueryOrderByTime;
        /// <summary>
        ///根据支付时间(含推荐送货时间)批量查询订单list
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryOrderByTime> queryOrderByTime
        {
            get { return QueryOrderByTime; }
            set { QueryOrderByTime = value; }
        }
        
    }
}
