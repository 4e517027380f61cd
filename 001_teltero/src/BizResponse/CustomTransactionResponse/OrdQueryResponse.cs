/*
 * Reply for an order query with the same shape as OrderQueryResponse: an OrderQuery list handled
 * by JNListConverter on an ASelectZalroniaResponse base.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// 订单查询接口
	/// </summary>
    public class OrdQueryResponse:ASelectZalroniaResponse
    {
        
        private List<OrderQuery> OrderQuery;
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderQuery> orderQuery
        {
            get { return OrderQuery; }
            set { OrderQuery = value; }
        }

    }
}
