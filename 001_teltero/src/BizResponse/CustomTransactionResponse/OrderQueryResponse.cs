/*
 * Reply for the order list query: on ASelectZalroniaResponse, it carries an OrderQuery list
 * through JNListConverter, the same members that OrdQueryResponse declares.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.order.query
	/// 订单查询接口
	/// </summary>
    public class OrderQueryResponse:ASelectZalroniaResponse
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
