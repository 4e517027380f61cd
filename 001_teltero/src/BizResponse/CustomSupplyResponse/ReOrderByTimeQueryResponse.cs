/*
 * Holds the return orders found by the batch query by return time, as a list of QueryReOrderByTime
 * on an ASelectZalroniaResponse subclass.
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
    ///根据退单时间批量查询退单信息响应
    ///</summary>
    public class ReOrderByTimeQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list stays null until assigned; Json.NET hands this member to JNListConverter
        /// because of the attribute on the property.
        /// </summary>
        private List<QueryReOrderByTime> QueryReOrderByTime;
        /// <summary>
        ///批量查询退单信息list
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryReOrderByTime> queryReOrderByTime
        {
            get { return QueryReOrderByTime; }
            set { QueryReOrderByTime = value; }
        }
        
    }
}
