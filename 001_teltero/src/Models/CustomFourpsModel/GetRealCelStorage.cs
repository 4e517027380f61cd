using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// GetRealCelStorage Data Structure.
    /// </summary>
    [Serializable]
    public class GetRealCelStorage
    {
        
        /// <summary>
        /// This is the result of the actual return-to-warehouse. It differs from the appointment
        /// classes in carrying workOrderId and refundDate.
        /// </summary>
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
        
        private string AppointOrderId;
        /// <summary>
        /// 预约单编码
        /// First added in version 1.0..
        /// </summary>
        public string appointOrderId {get{return this.AppointOrderId;} set{this.AppointOrderId = value;}}
        
        private string PurchaseOrderId;
        /// <summary>
        /// 采购申请单号
        /// First added in version 1.0..
        /// </summary>
        public string purchaseOrderId {get{return this.PurchaseOrderId;} set{this.PurchaseOrderId = value;}}
        
        private string SupplierCode;
        /// <summary>
        /// 供应商编码
        /// First added in version 1.0..
        /// </summary>
        public string supplierCode {get{return this.SupplierCode;} set{this.SupplierCode = value;}}
        
        private string CustomerId;
        /// <summary>
        /// 渠道Id
        /// First added in version 1.0..
        /// </summary>
        public string customerId {get{return this.CustomerId;} set{this.CustomerId = value;}}
        
        private string WorkOrderId;
        /// <summary>
        /// 返仓单号
        /// First added in version 1.0..
        /// </summary>
        public string workOrderId {get{return this.WorkOrderId;} set{this.WorkOrderId = value;}}
        
        private string RefundDate;
        /// <summary>
        /// 返仓入库日期
        /// First added in version 1.0..
        /// </summary>
        public string refundDate {get{return this.RefundDate;} set{this.RefundDate = value;}}
        
        private string RefundType;
        /// <summary>
        /// 返仓的性质
        /// First added in version 1.0..
        /// </summary>
        public string refundType {get{return this.RefundType;} set{this.RefundType = value;}}
        
        /// <summary>
        /// The list items carry both the expected and the actual counts.
        /// </summary>
        private List<RealCelStorageGetCommodityListRes> CommodityList;
        /// <summary>
        /// 返仓货品清单
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<RealCelStorageGetCommodityListRes>))]
        public List<RealCelStorageGetCommodityListRes> commodityList {get{return this.CommodityList;} set{this.CommodityList = value;}}
        
    }
}
