/*
 * Requests verification codes for a list of order items. The class name says Add, but the method
 * string ends in get, and only that literal decides which remote method is called.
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
using System.Collections.Generic;

namespace teltero.BizRequest.CustomRejectedRequest
{
	/// <summary>
	/// 获取核销码
	/// </summary>
	[JsonObject(Title = "getVerifyCode")]
	public class VerifycodeAddRequest : AZalroniaRequest<VerifycodeAddResponse>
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
		/// 订单子项列表
		/// </summary>
		private List<VerifycodeAddOrderItemListReq> OrderItemList;

		/// <summary>
		/// 订单子项列表
		/// </summary>
		public List<VerifycodeAddOrderItemListReq> orderItemList
		{
			// The list reference is stored as given; its VerifycodeAddOrderItemListReq items are
			// not inspected anywhere in this class.
			get { return OrderItemList; } 
			set { OrderItemList =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.verifycode.get";
		}

		/// <summary>
		/// Only childAccountName is checked; as far as this class is concerned, orderItemList may
		/// be null or empty.
		/// </summary>
		public override void Validate()
		{
					ApiValidator.checkIsNull("custom.getverifycode", "childAccountName", childAccountName);
									}
	}
}
