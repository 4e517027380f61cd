/*
 * Sends a RejectedHead and its RejectedDetail lines through
 * zalronia.custom.disagreerejected.modify. It has the same two property types as
 * AgreerejectedModifyRequest, so the same head and detail objects can be assigned to either
 * request.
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
	/// 不同意退货
	/// </summary>
	[JsonObject(Title = "disAgreeRejected")]
	public class DisagreerejectedModifyRequest : AZalroniaRequest<DisagreerejectedModifyResponse>
	{

		/// <summary>
		/// 退货单明细
		/// </summary>
		private List<RejectedDetail> RejectedDetail;

		/// <summary>
		/// 退货单明细
		/// </summary>
		public List<RejectedDetail> rejectedDetail
		{
			// The setter keeps the caller's list reference rather than a copy.
			get { return RejectedDetail; } 
			set { RejectedDetail =  value;} 
		}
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
		public override string GetAppMethod()
		{
			return "zalronia.custom.disagreerejected.modify";
		}

		/// <summary>
		/// No checks are made; both properties may be null.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
