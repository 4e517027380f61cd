/*
 * Holds the identifiers used to fetch one storage appointment record and names the remote get
 * method. Validate is empty, so neither orderId nor purchaseOrderId is required here, and a
 * request with both null still passes this step.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 入库预约记录获取
	/// </summary>
	[JsonObject(Title = "getStoragesub")]
    	
   	public class StoragesubGetRequest : AZalroniaRequest<StoragesubGetResponse>
   	{
		 /// <summary>
		/// 请求单标识号
		/// </summary>
		private string OrderId;
		public string orderId
		{
		 	set { OrderId = value; }
		 	get { return OrderId; }
		}

		 /// <summary>
		/// 采购入库单标识
		/// </summary>
		private string PurchaseOrderId;
		public string purchaseOrderId
		{
		 	set { PurchaseOrderId = value; }
		 	get { return PurchaseOrderId; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fourps.storagesub.get";
        }

        public override void Validate()
        {
        }
   	}
}
