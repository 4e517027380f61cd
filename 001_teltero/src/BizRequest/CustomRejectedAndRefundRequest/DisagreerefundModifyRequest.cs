/*
 * Sends a refund order head with its detail lines to zalronia.custom.disagreerefund.modify. Its
 * properties match DelayrefundModifyRequest; only the method name, JSON title and response type
 * differ.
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
	/// 不同意退款
	/// </summary>
	[JsonObject(Title = "disAgreeRefund")]
	public class DisagreerefundModifyRequest : AZalroniaRequest<DisagreerefundModifyResponse>
	{

		/// <summary>
		/// 退单头
		/// </summary>
		private RefundHead RefundHead;

		/// <summary>
		/// 退单头
		/// </summary>
		public RefundHead refundHead
		{
			get { return RefundHead; } 
			set { RefundHead =  value;} 
		}
		/// <summary>
		/// 退单明细
		/// </summary>
		private List<RefundDetail> RefundDetail;

		/// <summary>
		/// 退单明细
		/// </summary>
		public List<RefundDetail> refundDetail
		{
			// The list is held by reference, not copied.
			get { return RefundDetail; } 
			set { RefundDetail =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.disagreerefund.modify";
		}

		/// <summary>
		/// Validate has no checks, so a missing head or detail list passes through unchanged.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
