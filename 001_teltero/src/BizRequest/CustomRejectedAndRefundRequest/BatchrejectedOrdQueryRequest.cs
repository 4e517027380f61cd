/*
 * Holds a start and an end time, both as strings, for the zalronia.custom.batchrejectedOrd.query
 * call. Unlike the paged query classes in this namespace, it derives from AZalroniaRequest.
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
	/// 退货查询_时间段_过时间
	/// </summary>
	[JsonObject(Title = "batchQueryRejectedOrd")]
	public class BatchrejectedOrdQueryRequest : AZalroniaRequest<BatchrejectedOrdQueryResponse>
	{

		/// <summary>
		/// 结束时间
		/// </summary>
		private string EndTimE;

		/// <summary>
		/// 结束时间
		/// </summary>
		public string endTime
		{
			// The endTime property is backed by the field EndTimE; callers only see the property
			// name.
			get { return EndTimE; } 
			set { EndTimE =  value;} 
		}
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
		public override string GetAppMethod()
		{
			return "zalronia.custom.batchrejectedOrd.query";
		}

		/// <summary>
		/// No checks are made: either time may be null, and the two are never compared or parsed.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
