/*
 * Holds the two identifiers for fetching received-stock records and names the remote method to
 * call. Validate is empty, so appointOrderId and purchaseOrderId may both be null and nothing here
 * requires either one.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 获取实收记录
	/// </summary>
	[JsonObject(Title = "getRealCelStorage")]
    	
   	public class RealCelStorageGetRequest : AZalroniaRequest<RealCelStorageGetResponse>
   	{
		 /// <summary>
		/// 预约入库单标识
		/// </summary>
		private string AppointOrderId;
		public string appointOrderId
		{
		 	set { AppointOrderId = value; }
		 	get { return AppointOrderId; }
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
            return "zalronia.fourps.realcelstorage.get";
        }

        public override void Validate()
        {
        }
   	}
}
