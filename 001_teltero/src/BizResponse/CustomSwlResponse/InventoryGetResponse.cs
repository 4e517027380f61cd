/*
 * Holds the supply-chain stock query result as one nested InventoryGetResultDataRes object, on a
 * class derived from AZalroniaResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSwlModel;

namespace teltero.BizResponse.CustomSwlResponse
{
    /// <summary>
    ///供应链库存查询响应
    ///</summary>
    public class InventoryGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// This is a single object, not a list, so it carries no JNListConverter attribute; it
        /// stays null until assigned.
        /// </summary>
        private InventoryGetResultDataRes ResultData;
        /// <summary>
        ///结果集
        ///</summary>
        public  InventoryGetResultDataRes resultData
        {
            get { return ResultData; }
            set { ResultData = value; }
        }
        
    }
}
