/*
 * Holds the inbound orders from the batch list query as a list of QueryProductStorage, on a class
 * derived from ASelectZalroniaResponse.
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
    ///查询批量入库单列表接口响应
    ///</summary>
    public class ProductStorageQueryResponse : ASelectZalroniaResponse
    {
        /// <summary>
        /// The list stays null until assigned; the JsonConverter attribute sends this member
        /// through JNListConverter when Json.NET reads or writes it.
        /// </summary>
        private List<QueryProductStorage> QueryProductStorage;
        /// <summary>
        ///批量入库单List
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<QueryProductStorage> queryProductStorage
        {
            get { return QueryProductStorage; }
            set { QueryProductStorage = value; }
        }
        
    }
}
