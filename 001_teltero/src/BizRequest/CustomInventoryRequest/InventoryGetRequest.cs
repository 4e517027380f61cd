/*
 * Holds an address code and two item keys for querying stock, and names the remote get method. It
 * derives from ASelectZalroniaRequest.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 库存查询
	/// </summary>
	[JsonObject(Title = "inventory")]
    	
   	public class InventoryGetRequest : ASelectZalroniaRequest<InventoryGetResponse>
   	{
		 /// <summary>
		/// 备货万店地址编码
		/// </summary>
		private string InvAddrId;
		public string invAddrId
		{
		 	set { InvAddrId = value; }
		 	get { return InvAddrId; }
		}

		 /// <summary>
		/// 业务商品编码
		/// </summary>
		private string ItemCode;
		/// <summary>
		/// itemCode and productCode are separate keys. Nothing here requires one of them or stops
		/// both from being set, and Validate also leaves invAddrId optional.
		/// </summary>
		public string itemCode
		{
		 	set { ItemCode = value; }
		 	get { return ItemCode; }
		}

		 /// <summary>
		/// 商家商品编码
		/// </summary>
		private string ProductCode;
		public string productCode
		{
		 	set { ProductCode = value; }
		 	get { return ProductCode; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.inventory.get";
        }

        public override void Validate()
        {
        }
   	}
}
