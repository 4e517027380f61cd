using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// InventoryDetailGetWarehouseInventoysRes Data Structure.
    /// </summary>
    [Serializable]
    public class InventoryDetailGetWarehouseInventoysRes
    {
        
        /// <summary>
        /// This is the per-warehouse stock row. Allocations by platform are nested below it.
        /// </summary>
        private string ServiceProviderName;
        /// <summary>
        /// 服务商名称
        /// First added in version 1.0..
        /// </summary>
        public string serviceProviderName {get{return this.ServiceProviderName;} set{this.ServiceProviderName = value;}}
        
        private string WarehouseName;
        /// <summary>
        /// 仓库名称
        /// First added in version 1.0..
        /// </summary>
        public string warehouseName {get{return this.WarehouseName;} set{this.WarehouseName = value;}}
        
        private string WarehouseCode;
        /// <summary>
        /// 仓库编码
        /// First added in version 1.0..
        /// </summary>
        public string warehouseCode {get{return this.WarehouseCode;} set{this.WarehouseCode = value;}}
        
        private string PhysicalInventory;
        /// <summary>
        /// 物理库存
        /// First added in version 1.0..
        /// </summary>
        public string physicalInventory {get{return this.PhysicalInventory;} set{this.PhysicalInventory = value;}}
        
        private string GoodInventory;
        /// <summary>
        /// 良品库存
        /// First added in version 1.0..
        /// </summary>
        public string goodInventory {get{return this.GoodInventory;} set{this.GoodInventory = value;}}
        
        private string BadInventory;
        /// <summary>
        /// 不良品库存
        /// First added in version 1.0..
        /// </summary>
        public string badInventory {get{return this.BadInventory;} set{this.BadInventory = value;}}
        
        private string FreezeInventory;
        /// <summary>
        /// 冻结库存
        /// First added in version 1.0..
        /// </summary>
        public string freezeInventory {get{return this.FreezeInventory;} set{this.FreezeInventory = value;}}
        
        /// <summary>
        /// The allocation list is read through JNListConverter. It is null if it is absent.
        /// </summary>
        private List<InventoryDetailGetPlatformInventorysRes> PlatformInventorys;
        /// <summary>
        /// 分配信息
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<InventoryDetailGetPlatformInventorysRes>))]
        public List<InventoryDetailGetPlatformInventorysRes> platformInventorys {get{return this.PlatformInventorys;} set{this.PlatformInventorys = value;}}
        
    }
}
