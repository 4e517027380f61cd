/*
 * Reply for the declaration status feedback call: a single orderCode string plus a list of
 * SeaOrderDeliveryAddResultDetailsRes entries, on AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.seaorderdelivery.add
	/// 订单申报状态反馈接口
	/// </summary>
    public class SeaOrderDeliveryAddResponse:AZalroniaResponse
    {
        private string OrderCode;
		public string orderCode
        {
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        /// <summary>
        /// Only this list goes through JNListConverter; orderCode above uses default string
        /// binding.
        /// </summary>
        private List<SeaOrderDeliveryAddResultDetailsRes> ResultDetails;
		[JsonConverter(typeof(JNListConverter))]
		public List<SeaOrderDeliveryAddResultDetailsRes> resultDetails
        {
            get { return ResultDetails; }
            set { ResultDetails = value; }
        }

    }
}
