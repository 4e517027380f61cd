using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// RealStorageQueryCommodityListRes Data Structure.
    /// </summary>
    [Serializable]
    public class RealStorageQueryCommodityListRes
    {
        
        /// <summary>
        /// Each item carries its own actual stock-in time.
        /// </summary>
        private string StorageId;
        /// <summary>
        /// 日志id
        /// First added in version 1.0..
        /// </summary>
        public string storageId {get{return this.StorageId;} set{this.StorageId = value;}}
        
        private string ActualStorageDate;
        /// <summary>
        /// 实际入库时间
        /// First added in version 1.0..
        /// </summary>
        public string actualStorageDate {get{return this.ActualStorageDate;} set{this.ActualStorageDate = value;}}
        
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
        
        /// <summary>
        /// Empty strings stand for no colour or no batch. The field names differ from colorId and
        /// batchId in the other classes.
        /// </summary>
        private string ColourNumber;
        /// <summary>
        /// 货品颜色，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string colourNumber {get{return this.ColourNumber;} set{this.ColourNumber = value;}}
        
        private string BatchNumber;
        /// <summary>
        /// 货品批次号，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string batchNumber {get{return this.BatchNumber;} set{this.BatchNumber = value;}}
        
        /// <summary>
        /// count is the expected quantity and actualCount is the received one. Both are strings.
        /// </summary>
        private string Count;
        /// <summary>
        /// 应获取数量
        /// First added in version 1.0..
        /// </summary>
        public string count {get{return this.Count;} set{this.Count = value;}}
        
        private string ActualCount;
        /// <summary>
        /// 实际获取数量
        /// First added in version 1.0..
        /// </summary>
        public string actualCount {get{return this.ActualCount;} set{this.ActualCount = value;}}
        
        private string InventoryType;
        /// <summary>
        /// 发货库存类型
        /// First added in version 1.0..
        /// </summary>
        public string inventoryType {get{return this.InventoryType;} set{this.InventoryType = value;}}
        
        private string Note;
        /// <summary>
        /// 备注
        /// First added in version 1.0..
        /// </summary>
        public string note {get{return this.Note;} set{this.Note = value;}}
        
    }
}
