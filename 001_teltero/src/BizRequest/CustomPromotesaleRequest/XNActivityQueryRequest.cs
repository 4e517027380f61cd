using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomPromotesaleResponse;
using teltero.BizResponse;
using teltero.Models.CustomPromotesaleModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
	/// <summary>
	/// 查询新客促销活动
	/// </summary>
	[JsonObject(Title = "queryXNActivity")]
	public class XNActivityQueryRequest : ASelectZalroniaRequest<XNActivityQueryResponse>
	{

		/// <summary>
		/// 查询开始时间
		/// </summary>
		private string StartTime;

		/// <summary>
		/// 查询开始时间
		/// </summary>
		public string startTime
		{
			get { return StartTime; } 
			set { StartTime =  value;} 
		}
		/// <summary>
		/// 查询截止时间
		/// </summary>
		private string EndTime;

		/// <summary>
		/// 查询截止时间
		/// </summary>
		public string endTime
		{
			get { return EndTime; } 
			set { EndTime =  value;} 
		}
		/// <summary>
		/// 活动状态
		/// </summary>
		private string ActivityStatus;

		/// <summary>
		/// 活动状态
		/// </summary>
		public string activityStatus
		{
			get { return ActivityStatus; } 
			set { ActivityStatus =  value;} 
		}
		/// <summary>
		/// A paged query, since the class derives from ASelectZalroniaRequest rather than
		/// AZalroniaRequest.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.xnactivity.query";
		}

		/// <summary>
		/// No field is checked, so the time range and status are all optional filters.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
