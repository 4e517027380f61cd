using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// GetStoragesub Data Structure.
    /// </summary>
    [Serializable]
    public class GetStoragesub
    {
        
        /// <summary>
        /// The status codes are listed below. Code 2 is not among them.
        /// </summary>
        private string OrderId;
        /// <summary>
        /// 预约入库单编码
        /// First added in version 1.0..
        /// </summary>
        public string orderId {get{return this.OrderId;} set{this.OrderId = value;}}
        
        private string PurchaseOrderId;
        /// <summary>
        /// 采购单编码
        /// First added in version 1.0..
        /// </summary>
        public string purchaseOrderId {get{return this.PurchaseOrderId;} set{this.PurchaseOrderId = value;}}
        
        private string CustomerId;
        /// <summary>
        /// 渠道id
        /// First added in version 1.0..
        /// </summary>
        public string customerId {get{return this.CustomerId;} set{this.CustomerId = value;}}
        
        /// <summary>
        /// The values are the digit strings "0", "1", "3" and "4". Compare them as text.
        /// </summary>
        private string OrderState;
        /// <summary>
        /// 单据状态，0:预约单已创建，1:已签收，3:已发货，4:已入库
        /// First added in version 1.0..
        /// </summary>
        public string orderState {get{return this.OrderState;} set{this.OrderState = value;}}
        
        private string WarehouseCode;
        /// <summary>
        /// 预约仓库编码
        /// First added in version 1.0..
        /// </summary>
        public string warehouseCode {get{return this.WarehouseCode;} set{this.WarehouseCode = value;}}
        
        private string WarehouseName;
        /// <summary>
        /// 预约仓库名
        /// First added in version 1.0..
        /// </summary>
        public string warehouseName {get{return this.WarehouseName;} set{this.WarehouseName = value;}}
        
        /// <summary>
        /// Both time fields are single strings, unlike the split date and time in the
        /// return-to-warehouse classes.
        /// </summary>
        private string CreateDateTime;
        /// <summary>
        /// 单据创建时间
        /// First added in version 1.0..
        /// </summary>
        public string createDateTime {get{return this.CreateDateTime;} set{this.CreateDateTime = value;}}
        
        private string OrderStorageDateTime;
        /// <summary>
        /// 预约期望到货时间
        /// First added in version 1.0..
        /// </summary>
        public string orderStorageDateTime {get{return this.OrderStorageDateTime;} set{this.OrderStorageDateTime = value;}}
        
        private string Carrier;
        /// <summary>
        /// 承运商
        /// First added in version 1.0..
        /// </summary>
        public string carrier {get{return this.Carrier;} set{this.Carrier = value;}}
        
        private string ContactsNumber;
        /// <summary>
        /// 联系人电话
        /// First added in version 1.0..
        /// </summary>
        public string contactsNumber {get{return this.ContactsNumber;} set{this.ContactsNumber = value;}}
        
        private string Waybill;
        /// <summary>
        /// 运单号
        /// First added in version 1.0..
        /// </summary>
        public string waybill {get{return this.Waybill;} set{this.Waybill = value;}}
        
        /// <summary>
        /// The list is read through JNListConverter.
        /// </summary>
        private List<StoragesubGetCommodityListRes> CommodityList;
        /// <summary>
        /// 货品清单
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<StoragesubGetCommodityListRes>))]
        public List<StoragesubGetCommodityListRes> commodityList {get{return this.CommodityList;} set{this.CommodityList = value;}}
        
    }
}
