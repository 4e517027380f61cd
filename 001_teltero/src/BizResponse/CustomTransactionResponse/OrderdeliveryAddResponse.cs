/*
 * Reply for the order delivery call: a list of SendDetailResponse entries read through
 * JNListConverter, on AZalroniaResponse. OrderdeliveryModifyResponse carries the same list type.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.orderdelivery.add
	/// 订单发货接口
	/// </summary>
    public class OrderdeliveryAddResponse:AZalroniaResponse
    {
        
        private List<SendDetailResponse> SendDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<SendDetailResponse> sendDetail
        {
            get { return SendDetail; }
            set { SendDetail = value; }
        }

    }
}
