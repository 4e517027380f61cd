/*
 * Holds the identifiers for querying received-stock summaries and names the remote method.
 * Validate performs no checks, so orderId and purchaseOrderId can both be null when the request
 * leaves this class.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 获取实收汇总记录
	/// </summary>
	[JsonObject(Title = "queryRealStorage")]
    	
   	public class RealStorageQueryRequest : AZalroniaRequest<RealStorageQueryResponse>
   	{
		 /// <summary>
		/// 请求单标识号，实收记录查询传入预约入库单，实收详情记录查询传入预约反馈单，三选一。
		/// </summary>
		private string OrderId;
		/// <summary>
		/// No check here requires this or purchaseOrderId, or limits the caller to setting only one
		/// of them.
		/// </summary>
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
            return "zalronia.fourps.realstorage.query";
        }

        public override void Validate()
        {
        }
   	}
}
