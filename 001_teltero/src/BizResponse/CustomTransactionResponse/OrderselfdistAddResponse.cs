/*
 * Reply for the self-distribution feedback call: one list of
 * OrderselfdistAddOrderSelfDistDetailRes entries, read and written through JNListConverter, on
 * AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.orderselfdist.add
	/// 订单自配信息反馈
	/// </summary>
    public class OrderselfdistAddResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// The list stays null until it is set, and no empty list is created here.
        /// </summary>
        private List<OrderselfdistAddOrderSelfDistDetailRes> OrderSelfDistDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<OrderselfdistAddOrderSelfDistDetailRes> orderSelfDistDetail
        {
            get { return OrderSelfDistDetail; }
            set { OrderSelfDistDetail = value; }
        }

    }
}
