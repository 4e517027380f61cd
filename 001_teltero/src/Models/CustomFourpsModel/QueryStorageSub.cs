using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryStorageSub Data Structure.
    /// </summary>
    [Serializable]
    public class QueryStorageSub
    {
        
        /// <summary>
        /// This differs from GetStoragesub in using the names createTime and orderStorageDate. Keep
        /// each key exact.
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
        /// 渠道ID
        /// First added in version 1.0..
        /// </summary>
        public string customerId {get{return this.CustomerId;} set{this.CustomerId = value;}}
        
        /// <summary>
        /// No codes are listed here. Compare them as text.
        /// </summary>
        private string OrderState;
        /// <summary>
        /// 单据状态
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
        
        private string CreateTime;
        /// <summary>
        /// 单据创建时间
        /// First added in version 1.0..
        /// </summary>
        public string createTime {get{return this.CreateTime;} set{this.CreateTime = value;}}
        
        private string OrderStorageDate;
        /// <summary>
        /// 预约期望到货时间
        /// First added in version 1.0..
        /// </summary>
        public string orderStorageDate {get{return this.OrderStorageDate;} set{this.OrderStorageDate = value;}}
        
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
        private List<StorageSubQueryCommodityListRes> CommodityList;
        /// <summary>
        /// 货品清单
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<StorageSubQueryCommodityListRes>))]
        public List<StorageSubQueryCommodityListRes> commodityList {get{return this.CommodityList;} set{this.CommodityList = value;}}
        
    }
}
