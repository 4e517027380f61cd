/*
 * Carries the outcome of submitting an order shipment as one string on a class derived from
 * AZalroniaResponse.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///提交订单发货响应
    ///</summary>
    public class OrderDeliveryAddResponse : AZalroniaResponse
    {
        /// <summary>
        /// The result is untyped text with no default, so the caller must know its expected values
        /// and handle null.
        /// </summary>
        private string Result;
        /// <summary>
        ///操作结果
        ///</summary>
        public  string result
        {
            get { return Result; }
            set { Result = value; }
        }
        
    }
}
