/*
 * Reply for the unpaid-order query: on ASelectZalroniaResponse, it carries an UnpaidOrder list
 * that Newtonsoft.Json handles through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.unpaidorder.query
	/// 未付款订单查询接口
	/// </summary>
    public class UnpaidorderQueryResponse:ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Null until the deserializer or a caller assigns it.
        /// </summary>
        private List<UnpaidOrder> UnpaidOrder;
		[JsonConverter(typeof(JNListConverter))]
		public List<UnpaidOrder> unpaidOrder
        {
            get { return UnpaidOrder; }
            set { UnpaidOrder = value; }
        }

    }
}
