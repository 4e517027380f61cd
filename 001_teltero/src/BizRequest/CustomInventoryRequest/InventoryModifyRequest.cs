/*
 * Carries the fields for changing the reserve type of stock for an item at an address: the address
 * code, two item keys, a quantity and the target type. Validate is empty, so all five may be null
 * here.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 调整货品库存的库存储备类型
	/// </summary>
	[JsonObject(Title = "inventory")]
    	
   	public class InventoryModifyRequest : AZalroniaRequest<InventoryModifyResponse>
   	{
		 /// <summary>
		/// 仓库编码
		/// </summary>
		private string InvAddrId;
		public string invAddrId
		{
		 	set { InvAddrId = value; }
		 	get { return InvAddrId; }
		}

		 /// <summary>
		/// 按照业务商品编码(ItemJoin)查询
		/// </summary>
		private string ItemCode;
		public string itemCode
		{
		 	set { ItemCode = value; }
		 	get { return ItemCode; }
		}

		 /// <summary>
		/// 货品数量
		/// </summary>
		private string DestInvNum;
		/// <summary>
		/// The quantity is a string, so no integer parse, sign check or range check happens here;
		/// "-5" or "abc" is kept exactly as given.
		/// </summary>
		public string destInvNum
		{
		 	set { DestInvNum = value; }
		 	get { return DestInvNum; }
		}

		 /// <summary>
		/// 按照商家商品编码(Product)查询
		/// </summary>
		private string ProductCode;
		public string productCode
		{
		 	set { ProductCode = value; }
		 	get { return ProductCode; }
		}

		 /// <summary>
		/// CONSIGNMENT：代销，SUPPLYCHAIN：供应链
		/// </summary>
		private string InvType;
		/// <summary>
		/// Any string is accepted. Validate does not restrict it to the two values named in the
		/// field comment.
		/// </summary>
		public string invType
		{
		 	set { InvType = value; }
		 	get { return InvType; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.inventory.modify";
        }

        public override void Validate()
        {
        }
   	}
}
