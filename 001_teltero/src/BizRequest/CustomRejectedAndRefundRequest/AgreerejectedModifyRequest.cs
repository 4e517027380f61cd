/*
 * Wraps one return order for the zalronia.custom.agreerejected.modify call, as a RejectedHead plus
 * a list of RejectedDetail lines. Head and details are separate properties, and nothing here ties
 * the detail lines to the head.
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
using System.Collections.Generic;

namespace teltero.BizRequest.CustomRejectedAndRefundRequest
{
	/// <summary>
	/// 同意退货
	/// </summary>
	[JsonObject(Title = "agreeRejected")]
	public class AgreerejectedModifyRequest : AZalroniaRequest<AgreerejectedModifyResponse>
	{

		/// <summary>
		/// 退货单头
		/// </summary>
		private RejectedHead RejectedHead;

		/// <summary>
		/// 退货单头
		/// </summary>
		public RejectedHead rejectedHead
		{
			get { return RejectedHead; } 
			set { RejectedHead =  value;} 
		}
		/// <summary>
		/// 退货单明细
		/// </summary>
		private List<RejectedDetail> RejectedDetail;

		/// <summary>
		/// 退货单明细
		/// </summary>
		public List<RejectedDetail> rejectedDetail
		{
			// The setter stores the caller's list reference, so edits to that list after
			// assignment are part of this request.
			get { return RejectedDetail; } 
			set { RejectedDetail =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.agreerejected.modify";
		}

		/// <summary>
		/// Validate makes no checks, so a null head or detail list is not stopped by this class.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
