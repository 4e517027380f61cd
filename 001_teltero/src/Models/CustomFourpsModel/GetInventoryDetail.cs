using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// GetInventoryDetail Data Structure.
    /// </summary>
    [Serializable]
    public class GetInventoryDetail
    {
        
        /// <summary>
        /// Empty colour and batch values mark the row for the whole item rather than one variant.
        /// </summary>
        private string CommodityCode;
        /// <summary>
        /// 货品编码
        /// First added in version 1.0..
        /// </summary>
        public string commodityCode {get{return this.CommodityCode;} set{this.CommodityCode = value;}}
        
        private string CommodityName;
        /// <summary>
        /// 货品名称
        /// First added in version 1.0..
        /// </summary>
        public string commodityName {get{return this.CommodityName;} set{this.CommodityName = value;}}
        
        private string ColourNumber;
        /// <summary>
        /// 颜色，为空的是整体货品
        /// First added in version 1.0..
        /// </summary>
        public string colourNumber {get{return this.ColourNumber;} set{this.ColourNumber = value;}}
        
        private string BatchNumber;
        /// <summary>
        /// 效期，为空的是整体货品
        /// First added in version 1.0..
        /// </summary>
        public string batchNumber {get{return this.BatchNumber;} set{this.BatchNumber = value;}}
        
        /// <summary>
        /// Per-warehouse rows come through JNListConverter. Each row nests its own platform
        /// allocations.
        /// </summary>
        private List<InventoryDetailGetWarehouseInventoysRes> WarehouseInventoys;
        /// <summary>
        /// 仓库库存明细详情
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<InventoryDetailGetWarehouseInventoysRes>))]
        public List<InventoryDetailGetWarehouseInventoysRes> warehouseInventoys {get{return this.WarehouseInventoys;} set{this.WarehouseInventoys = value;}}
        
    }
}
