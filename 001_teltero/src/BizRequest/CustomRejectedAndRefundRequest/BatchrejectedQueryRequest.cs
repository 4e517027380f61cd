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
	/// 退货查询_时间段_过时间
	/// </summary>
	[JsonObject(Title = "batchQueryRejected")]
	public class BatchrejectedQueryRequest : ASelectZalroniaRequest<BatchrejectedQueryResponse>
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
		/// <summary>
		/// Paged form of the time-range return query, through ASelectZalroniaRequest.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.batchrejected.query";
		}

		/// <summary>
		/// No check, so either or both times may be null.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
