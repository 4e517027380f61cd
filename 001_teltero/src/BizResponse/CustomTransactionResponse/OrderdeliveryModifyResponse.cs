/*
 * Reply for the delivery change call, shaped like OrderdeliveryAddResponse: one SendDetailResponse
 * list over the AZalroniaResponse base.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.orderdelivery.modify
	/// 订单发货修改接口
	/// </summary>
    public class OrderdeliveryModifyResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// The list shares the SendDetailResponse type with the add reply, so a change to that
        /// model affects both.
        /// </summary>
        private List<SendDetailResponse> SendDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<SendDetailResponse> sendDetail
        {
            get { return SendDetail; }
            set { SendDetail = value; }
        }

    }
}
