/*
 * Holds filters for listing historical orders: service, charge, an order time window and an order
 * category. It derives from ASelectZalroniaRequest. Validate requires only the two ends of the
 * time window; the identifiers and the category are optional.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 查询历史订单列表
	/// </summary>
	[JsonObject(Title = "queryHistoryOrder")]
    	
   	public class HistoryOrderQueryRequest : ASelectZalroniaRequest<HistoryOrderQueryResponse>
   	{
		 /// <summary>
		/// 服务标识
		/// </summary>
		private string ServerId;
		public string serverId
		{
		 	set { ServerId = value; }
		 	get { return ServerId; }
		}

		 /// <summary>
		/// 计费标识
		/// </summary>
		private string ChargeId;
		public string chargeId
		{
		 	set { ChargeId = value; }
		 	get { return ChargeId; }
		}

		 /// <summary>
		/// 下单开始时间
		/// </summary>
		private string StartTime;
		/// <summary>
		/// Both times are strings with no format check, and nothing here checks that startTime
		/// comes before endTime.
		/// </summary>
		public string startTime
		{
		 	set { StartTime = value; }
		 	get { return StartTime; }
		}

		 /// <summary>
		/// 下单结束时间
		/// </summary>
		private string EndTime;
		public string endTime
		{
		 	set { EndTime = value; }
		 	get { return EndTime; }
		}

		 /// <summary>
		/// 订单类型
		/// </summary>
		private string OrderCategory;
		public string orderCategory
		{
		 	set { OrderCategory = value; }
		 	get { return OrderCategory; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.historyorder.query";
        }

        public override void Validate()
        {
             // startTime is checked before endTime. Both checks are tagged with the request's JSON
             // title.
             ApiValidator.checkIsNull("queryHistoryOrder", "startTime", this.startTime); 
             ApiValidator.checkIsNull("queryHistoryOrder", "endTime", this.endTime);
        }
   	}
}
