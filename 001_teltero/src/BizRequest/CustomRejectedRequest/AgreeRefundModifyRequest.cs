/*
 * Builds the request for zalronia.custom.agreerefund.modify. It identifies one returned order item
 * by code and orderItemId and carries the refund amount, apply time, return type and child account
 * name. All six properties are strings, and Validate sends every one through
 * ApiValidator.checkIsNull under the tag "custom.modifyagreerefund", so none is optional at this
 * layer.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomRejectedResponse;
using teltero.BizResponse;
using teltero.Models.CustomRejectedModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomRejectedRequest
{
	/// <summary>
	/// 同意退货申请
	/// </summary>
	[JsonObject(Title = "modifyAgreeRefund")]
	public class AgreeRefundModifyRequest : AZalroniaRequest<AgreeRefundModifyResponse>
	{

		/// <summary>
		/// 子账号名称
		/// </summary>
		private string ChildAccountName;

		/// <summary>
		/// 子账号名称
		/// </summary>
		public string childAccountName
		{
			get { return ChildAccountName; } 
			set { ChildAccountName =  value;} 
		}
		/// <summary>
		/// 退单子项code
		/// </summary>
		private string Code;

		/// <summary>
		/// 退单子项code
		/// </summary>
		public string code
		{
			// code and orderItemId are required and stored independently; the class does not check
			// that they refer to the same item.
			get { return Code; } 
			set { Code =  value;} 
		}
		/// <summary>
		/// 退单子项Id
		/// </summary>
		private string OrderItemId;

		/// <summary>
		/// 退单子项Id
		/// </summary>
		public string orderItemId
		{
			get { return OrderItemId; } 
			set { OrderItemId =  value;} 
		}
		/// <summary>
		/// 退款金额
		/// </summary>
		private string ReturnMoney;

		/// <summary>
		/// 退款金额
		/// </summary>
		public string returnMoney
		{
			// returnMoney is text: a value such as "19.90" is sent as written, with no numeric
			// parsing or scale check.
			get { return ReturnMoney; } 
			set { ReturnMoney =  value;} 
		}
		/// <summary>
		/// 申请时间
		/// </summary>
		private string ApplyTime;

		/// <summary>
		/// 申请时间
		/// </summary>
		public string applyTime
		{
			get { return ApplyTime; } 
			set { ApplyTime =  value;} 
		}
		/// <summary>
		/// 退货类型
		/// </summary>
		private string ReturnType;

		/// <summary>
		/// 退货类型
		/// </summary>
		public string returnType
		{
			get { return ReturnType; } 
			set { ReturnType =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.agreerefund.modify";
		}

		/// <summary>
		/// The checks follow the field order and cover all six properties. A new property needs a
		/// matching call here to be required.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.modifyagreerefund", "childAccountName", childAccountName);
			
		        ApiValidator.checkIsNull("custom.modifyagreerefund", "code", code);
			
		        ApiValidator.checkIsNull("custom.modifyagreerefund", "orderItemId", orderItemId);
			
		        ApiValidator.checkIsNull("custom.modifyagreerefund", "returnMoney", returnMoney);
			
		        ApiValidator.checkIsNull("custom.modifyagreerefund", "applyTime", applyTime);
			
		        ApiValidator.checkIsNull("custom.modifyagreerefund", "returnType", returnType);
									}
	}
}
