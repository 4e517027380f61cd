/*
 * Reply for the order countdown query, on AZalroniaResponse rather than the select base, holding
 * one OrderCountDown list.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.ordercountdown.query
	/// 订单倒计时查询接口
	/// </summary>
    public class OrdercountdownQueryResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// 订单倒计时详情
        /// </summary>
        private List<OrderCountDown> OrderCountDown;
        /// <summary>
        /// 订单倒计时详情
        /// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderCountDown> orderCountDown
        {
            // Filled through JNListConverter per the attribute above; the list stays null until
            // the deserializer or a caller sets it.
            get { return OrderCountDown; }
            set { OrderCountDown = value; }
        }

    }
}
