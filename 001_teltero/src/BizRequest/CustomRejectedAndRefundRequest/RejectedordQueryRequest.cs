/*
 * Asks zalronia.custom.rejectedord.query for return orders within a time window, with an
 * orderLineStatus filter that Validate does not require. It derives from ASelectZalroniaRequest
 * rather than AZalroniaRequest.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomRejectedAndRefundResponse;
using teltero.BizResponse;
using teltero.Models.CustomRejectedAndRefundModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomRejectedAndRefundRequest
{
	/// <summary>
	/// 单时间段查询
	/// </summary>
	[JsonObject(Title = "batchQueryRejected")]
	public class RejectedordQueryRequest : ASelectZalroniaRequest<RejectedordQueryResponse>
	{

		/// <summary>
		/// 开始时间
		/// </summary>
		private string StartTime;

		/// <summary>
		/// 开始时间
		/// </summary>
		public string startTime
		{
			get { return StartTime; } 
			set { StartTime =  value;} 
		}
		/// <summary>
		/// 状态
		/// </summary>
		private string OrderLineStatus;

		/// <summary>
		/// 状态
		/// </summary>
		public string orderLineStatus
		{
			// orderLineStatus is a free string; no set of allowed values is enforced here.
			get { return OrderLineStatus; } 
			set { OrderLineStatus =  value;} 
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		private string EndTimE;

		/// <summary>
		/// 结束时间
		/// </summary>
		public string endTime
		{
			get { return EndTimE; } 
			set { EndTimE =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.rejectedord.query";
		}

		/// <summary>
		/// None of the three properties is checked, so any of them may be null.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
