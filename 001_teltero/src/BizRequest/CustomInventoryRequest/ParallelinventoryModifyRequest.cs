/*
 * Carries one modify request, paired with ParallelinventoryModifyResponse, with five string
 * fields: destInvNum, itemCode, invCode, productCode and invType.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomInventoryResponse;
using System.Xml.Serialization;
using teltero.Models.CustomInventoryModel;

namespace teltero.BizRequest.CustomInventoryRequest
{
	/// <summary>
	/// 平行进口库存更新接口
	///业务说明：
	///该接口支持批量更新平行进口库存，客户在调用该接口前，需要确保区域填写的正确性，否则更新会失败
	/// </summary>
    [JsonObject(Title = "parallelInventory")]
	public class ParallelinventoryModifyRequest: AZalroniaRequest<ParallelinventoryModifyResponse>
	{
		/// <summary>
		/// Held as a string, so nothing in this class parses or range-checks it; a value such as
		/// "10" or "-1" is stored exactly as given.
		/// </summary>
		private string DestInvNum;
		public string destInvNum { get{ return this.DestInvNum;} set{ this.DestInvNum = value;} }
		private string ItemCode;
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private string InvCode;
		public string invCode { get{ return this.InvCode;} set{ this.InvCode = value;} }
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		private string InvType;
		public string invType { get{ return this.InvType;} set{ this.InvType = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.parallelinventory.modify";
		}
		public override void Validate()
		{
		}

	}
}
