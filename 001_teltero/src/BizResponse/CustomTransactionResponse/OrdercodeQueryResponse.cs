/*
 * Reply for the incremental order-code query: a plain list of order-code strings on
 * AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.ordercode.query
	/// 增量订单编码查询接口
	/// </summary>
    public class OrdercodeQueryResponse:AZalroniaResponse
    {
        
        private List<string> OrderCOde;
		/// <summary>
		/// Even a list of plain strings goes through JNListConverter here.
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<string> orderCode
        {
            get { return OrderCOde; }
            set { OrderCOde = value; }
        }

    }
}
