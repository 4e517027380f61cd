/*
 * Carries three string filters, itemCode, productCode and invCode, for a request paired with
 * ParallelinventoryGetResponse; GetAppMethod reports a constant name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomInventoryResponse;
using System.Xml.Serialization;

namespace teltero.BizRequest.CustomInventoryRequest
{
	/// <summary>
	/// 平行进口库存查询接口
	///业务说明：
	///该接口可查询门店或物流中心的平行进口库存量
	/// </summary>
    [JsonObject(Title = "parallelInventory")]
	public class ParallelinventoryGetRequest: AZalroniaRequest<ParallelinventoryGetResponse>
	{
		private string ItemCode;
		public string itemCode { get{ return this.ItemCode;} set{ this.ItemCode = value;} }
		private string ProductCode;
		public string productCode { get{ return this.ProductCode;} set{ this.ProductCode = value;} }
		private string InvCode;
		public string invCode { get{ return this.InvCode;} set{ this.InvCode = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.parallelinventory.get";
		}
		/// <summary>
		/// No checks run here, so any of the three codes may be left null when the request is
		/// built.
		/// </summary>
		public override void Validate()
		{
		}

	}
}
