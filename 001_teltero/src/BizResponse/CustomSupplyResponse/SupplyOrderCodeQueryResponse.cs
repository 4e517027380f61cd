using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///查询订单response 响应
    ///</summary>
    public class SupplyOrderCodeQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// JNListConverter fills this list; it is one page only, through ASelectZalroniaResponse.
        /// </summary>
        private List<QueryOrderCode> QueryOrderCode;
        /// <summary>
        ///订单列表，
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryOrderCode> queryOrderCode
        {
            get { return QueryOrderCode; }
            set { QueryOrderCode = value; }
        }
        
    }
}
