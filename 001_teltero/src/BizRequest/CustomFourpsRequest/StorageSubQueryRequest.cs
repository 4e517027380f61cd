/*
 * Holds optional filters for querying storage appointment records: order state, warehouse, and two
 * date windows, one on the order date and one on the application date. It derives from
 * ASelectZalroniaRequest rather than AZalroniaRequest. Validate is empty, so every filter may be
 * left null.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 入库预约记录查询
	/// </summary>
	[JsonObject(Title = "queryStorageSub")]
    	
   	public class StorageSubQueryRequest : ASelectZalroniaRequest<StorageSubQueryResponse>
   	{
		 /// <summary>
		/// 单据类型
		/// </summary>
		private string OrderState;
		public string orderState
		{
		 	set { OrderState = value; }
		 	get { return OrderState; }
		}

		 /// <summary>
		/// 仓库编码
		/// </summary>
		private string WarehouseCode;
		public string warehouseCode
		{
		 	set { WarehouseCode = value; }
		 	get { return WarehouseCode; }
		}

		 /// <summary>
		/// 预约入库单开始时间
		/// </summary>
		private string OrderBeginDate;
		/// <summary>
		/// Dates are plain strings with no format check, and nothing here makes sure the begin
		/// value comes before the end value; a reversed pair is kept unchanged.
		/// </summary>
		public string orderBeginDate
		{
		 	set { OrderBeginDate = value; }
		 	get { return OrderBeginDate; }
		}

		 /// <summary>
		/// 预约入库单结束时间
		/// </summary>
		private string OrderEndDate;
		public string orderEndDate
		{
		 	set { OrderEndDate = value; }
		 	get { return OrderEndDate; }
		}

		 /// <summary>
		/// 申请开始时间
		/// </summary>
		private string ApplyBeginDate;
		/// <summary>
		/// This second date window is independent of the order-date window and can be set alongside
		/// it or instead of it.
		/// </summary>
		public string applyBeginDate
		{
		 	set { ApplyBeginDate = value; }
		 	get { return ApplyBeginDate; }
		}

		 /// <summary>
		/// 申请结束时间
		/// </summary>
		private string ApplyEndDate;
		public string applyEndDate
		{
		 	set { ApplyEndDate = value; }
		 	get { return ApplyEndDate; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fourps.storagesub.query";
        }

        public override void Validate()
        {
        }
   	}
}
