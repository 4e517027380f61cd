/*
 * Carries a refund order head and its detail lines for zalronia.custom.delayrefund.modify. The
 * detail list is declared first, but the two are independent properties with no link kept between
 * them.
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
	/// 延迟退款
	/// </summary>
	[JsonObject(Title = "delayRefund")]
	public class DelayrefundModifyRequest : AZalroniaRequest<DelayrefundModifyResponse>
	{

		/// <summary>
		/// 退单明细
		/// </summary>
		private List<RefundDetail> RefundDetail;

		/// <summary>
		/// 退单明细
		/// </summary>
		public List<RefundDetail> refundDetail
		{
			// The setter keeps the caller's list reference, so later changes to that list show up
			// in this request.
			get { return RefundDetail; } 
			set { RefundDetail =  value;} 
		}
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
		public override string GetAppMethod()
		{
			return "zalronia.custom.delayrefund.modify";
		}

		/// <summary>
		/// Nothing is validated, so head and details may both be null when sent.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
