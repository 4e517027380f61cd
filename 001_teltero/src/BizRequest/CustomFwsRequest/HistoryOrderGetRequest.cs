/*
 * Holds the order number returned when an order is placed and an order detail ID, used to fetch
 * historical order details. Validate is empty, so either identifier, or both, can be left null and
 * still pass this step.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 获取历史订单明细
	/// </summary>
	[JsonObject(Title = "getHistoryOrder")]
    	
   	public class HistoryOrderGetRequest : AZalroniaRequest<HistoryOrderGetResponse>
   	{
		 /// <summary>
		/// 下单成功返回的订单编号
		/// </summary>
		private string OrderId;
		public string orderId
		{
		 	set { OrderId = value; }
		 	get { return OrderId; }
		}

		 /// <summary>
		/// 订单详情ID
		/// </summary>
		private string OrderDetailId;
		public string orderDetailId
		{
		 	set { OrderDetailId = value; }
		 	get { return OrderDetailId; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.historyorder.get";
        }

        public override void Validate()
        {
        }
   	}
}
