using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryRealStorage Data Structure.
    /// </summary>
    [Serializable]
    public class QueryRealStorage
    {
        
        /// <summary>
        /// This is the result of the actual stock-in. Per-row actual dates are held in the list
        /// items.
        /// </summary>
        private string WarehouseCode;
        /// <summary>
        /// 仓库编码
        /// First added in version 1.0..
        /// </summary>
        public string warehouseCode {get{return this.WarehouseCode;} set{this.WarehouseCode = value;}}
        
        private string WarehouseName;
        /// <summary>
        /// 仓库名称
        /// First added in version 1.0..
        /// </summary>
        public string warehouseName {get{return this.WarehouseName;} set{this.WarehouseName = value;}}
        
        private string OrderId;
        /// <summary>
        /// 入库单号
        /// First added in version 1.0..
        /// </summary>
        public string orderId {get{return this.OrderId;} set{this.OrderId = value;}}
        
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
        
        /// <summary>
        /// The list is read through JNListConverter.
        /// </summary>
        private List<RealStorageQueryCommodityListRes> CommodityList;
        /// <summary>
        /// 货品列表
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<RealStorageQueryCommodityListRes>))]
        public List<RealStorageQueryCommodityListRes> commodityList {get{return this.CommodityList;} set{this.CommodityList = value;}}
        
    }
}
