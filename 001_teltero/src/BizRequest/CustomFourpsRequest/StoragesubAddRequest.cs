/*
 * Builds a request to add a storage appointment. It holds the warehouse, the expected arrival date
 * and time, the carrier and contact number, an optional waybill, purchase-order and customer link,
 * and a list of StoragesubAddCommodityListReq lines. Validate checks five scalar fields and the
 * commodity list; waybill, purchaseOrderId and customerId are not checked. The list is stored by
 * reference, so lines the caller adds to it after assignment become part of the request.
 */
using System.Collections.Generic;
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;
using teltero.Models.CustomFourpsModel;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 添加入库预约
	/// </summary>
	[JsonObject(Title = "addStoragesub")]
    	
   	public class StoragesubAddRequest : AZalroniaRequest<StoragesubAddResponse>
   	{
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
		/// 预计到达日期
		/// </summary>
		private string StorageDate;
		/// <summary>
		/// Date and time are separate strings with no format check here, and Validate requires
		/// both.
		/// </summary>
		public string storageDate
		{
		 	set { StorageDate = value; }
		 	get { return StorageDate; }
		}

		 /// <summary>
		/// 预计到达时间
		/// </summary>
		private string StorageTime;
		public string storageTime
		{
		 	set { StorageTime = value; }
		 	get { return StorageTime; }
		}

		 /// <summary>
		/// 承运商
		/// </summary>
		private string Carrier;
		public string carrier
		{
		 	set { Carrier = value; }
		 	get { return Carrier; }
		}

		 /// <summary>
		/// 联系人电话
		/// </summary>
		private string ContactsNumber;
		public string contactsNumber
		{
		 	set { ContactsNumber = value; }
		 	get { return ContactsNumber; }
		}

		 /// <summary>
		/// 运单号
		/// </summary>
		private string Waybill;
		public string waybill
		{
		 	set { Waybill = value; }
		 	get { return Waybill; }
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

		 /// <summary>
		/// 客户Id
		/// </summary>
		private string CustomerId;
		public string customerId
		{
		 	set { CustomerId = value; }
		 	get { return CustomerId; }
		}

		 /// <summary>
		/// 商品明细列表
		/// </summary>
		private List<StoragesubAddCommodityListReq> CommodityList;
		/// <summary>
		/// Only the list reference is passed to the check below. An empty list is still a non-null
		/// value, so whether zero lines are accepted depends on checkIsNull.
		/// </summary>
		public List<StoragesubAddCommodityListReq> commodityList
		{
		 	set { CommodityList = value; }
		 	get { return CommodityList; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fourps.storagesub.add";
        }

        public override void Validate()
        {
             // Checks run in the order the fields are listed, starting with warehouseCode and
             // ending with commodityList.
             ApiValidator.checkIsNull("fourps.addstoragesub", "warehouseCode", this.warehouseCode); 
             ApiValidator.checkIsNull("fourps.addstoragesub", "storageDate", this.storageDate); 
             ApiValidator.checkIsNull("fourps.addstoragesub", "storageTime", this.storageTime); 
             ApiValidator.checkIsNull("fourps.addstoragesub", "carrier", this.carrier); 
             ApiValidator.checkIsNull("fourps.addstoragesub", "contactsNumber", this.contactsNumber); 
             ApiValidator.checkIsNull("fourps.addstoragesub", "commodityList", this.commodityList);
        }
   	}
}
