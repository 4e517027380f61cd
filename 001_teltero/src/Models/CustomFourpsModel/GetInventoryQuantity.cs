using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// GetInventoryQuantity Data Structure.
    /// </summary>
    [Serializable]
    public class GetInventoryQuantity
    {
        
        /// <summary>
        /// All quantities are strings. Parse them before doing any arithmetic.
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
        
        private string GoodInventory;
        /// <summary>
        /// 良品库存
        /// First added in version 1.0..
        /// </summary>
        public string goodInventory {get{return this.GoodInventory;} set{this.GoodInventory = value;}}
        
        private string LockInventory;
        /// <summary>
        /// 锁定库存
        /// First added in version 1.0..
        /// </summary>
        public string lockInventory {get{return this.LockInventory;} set{this.LockInventory = value;}}
        
        /// <summary>
        /// When colourNumber and batchNumber are both empty, the row is an aggregate for the whole
        /// item. Avoid summing it together with its variant rows.
        /// </summary>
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
        /// Physical, good, bad, locked and frozen stock are reported separately. The relation
        /// between them is not computed here.
        /// </summary>
        private string PhysicalInventory;
        /// <summary>
        /// 物理库存
        /// First added in version 1.0..
        /// </summary>
        public string physicalInventory {get{return this.PhysicalInventory;} set{this.PhysicalInventory = value;}}
        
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
    }
}
