using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryCelStorageSub Data Structure.
    /// </summary>
    [Serializable]
    public class QueryCelStorageSub
    {
        
        /// <summary>
        /// This has the same fields as GetCelStorageSub, but the commodity list element type
        /// differs. Keep the two in step when either one changes.
        /// </summary>
        private string AppointOrderId;
        /// <summary>
        /// 预约单号
        /// First added in version 1.0..
        /// </summary>
        public string appointOrderId {get{return this.AppointOrderId;} set{this.AppointOrderId = value;}}
        
        private string PurchaseOrderId;
        /// <summary>
        /// 采购申请单号
        /// First added in version 1.0..
        /// </summary>
        public string purchaseOrderId {get{return this.PurchaseOrderId;} set{this.PurchaseOrderId = value;}}
        
        private string CustomerId;
        /// <summary>
        /// 渠道Id
        /// First added in version 1.0..
        /// </summary>
        public string customerId {get{return this.CustomerId;} set{this.CustomerId = value;}}
        
        private string AppointStatus;
        /// <summary>
        /// 预约单状态
        /// First added in version 1.0..
        /// </summary>
        public string appointStatus {get{return this.AppointStatus;} set{this.AppointStatus = value;}}
        
        private string WarehouseCode;
        /// <summary>
        /// 预约仓库编码
        /// First added in version 1.0..
        /// </summary>
        public string warehouseCode {get{return this.WarehouseCode;} set{this.WarehouseCode = value;}}
        
        private string WarehouseName;
        /// <summary>
        /// 预约仓库名称
        /// First added in version 1.0..
        /// </summary>
        public string warehouseName {get{return this.WarehouseName;} set{this.WarehouseName = value;}}
        
        private string RefundType;
        /// <summary>
        /// 返仓类型
        /// First added in version 1.0..
        /// </summary>
        public string refundType {get{return this.RefundType;} set{this.RefundType = value;}}
        
        /// <summary>
        /// The creation and arrival moments are each split into a date field and a time field.
        /// </summary>
        private string CreateDate;
        /// <summary>
        /// 预约创建日期
        /// First added in version 1.0..
        /// </summary>
        public string createDate {get{return this.CreateDate;} set{this.CreateDate = value;}}
        
        private string CreateTime;
        /// <summary>
        /// 预约创建时间
        /// First added in version 1.0..
        /// </summary>
        public string createTime {get{return this.CreateTime;} set{this.CreateTime = value;}}
        
        private string AppointDate;
        /// <summary>
        /// 预约到货日期
        /// First added in version 1.0..
        /// </summary>
        public string appointDate {get{return this.AppointDate;} set{this.AppointDate = value;}}
        
        private string AppointTime;
        /// <summary>
        /// 预约到货时间
        /// First added in version 1.0..
        /// </summary>
        public string appointTime {get{return this.AppointTime;} set{this.AppointTime = value;}}
        
        private string Contacts;
        /// <summary>
        /// 联系人
        /// First added in version 1.0..
        /// </summary>
        public string contacts {get{return this.Contacts;} set{this.Contacts = value;}}
        
        private string SupplierPhone;
        /// <summary>
        /// 联系电话
        /// First added in version 1.0..
        /// </summary>
        public string supplierPhone {get{return this.SupplierPhone;} set{this.SupplierPhone = value;}}
        
        private string SupplierCode;
        /// <summary>
        /// 供应商编码
        /// First added in version 1.0..
        /// </summary>
        public string supplierCode {get{return this.SupplierCode;} set{this.SupplierCode = value;}}
        
        /// <summary>
        /// The elements are the Query variant rows, read through JNListConverter.
        /// </summary>
        private List<CelStorageSubQueryCommodityListRes> CommodityList;
        /// <summary>
        /// 货品清单
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<CelStorageSubQueryCommodityListRes>))]
        public List<CelStorageSubQueryCommodityListRes> commodityList {get{return this.CommodityList;} set{this.CommodityList = value;}}
        
    }
}
