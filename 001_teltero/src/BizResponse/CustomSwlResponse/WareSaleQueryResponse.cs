/*
 * Holds the goods coverage from the batch query as a list of QueryWareSale, on a class derived
 * from ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///批量查询商品经营范围响应
    ///</summary>
    public class WareSaleQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list stays null until assigned; JNListConverter handles this member through the
        /// JsonConverter attribute on its property.
        /// </summary>
        private List<QueryWareSale> QueryWareSale;
        /// <summary>
        ///批量商品经营范围
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryWareSale> queryWareSale
        {
            get { return QueryWareSale; }
            set { QueryWareSale = value; }
        }
        
    }
}
