using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// CelStorageSubQueryCommodityListRes Data Structure.
    /// </summary>
    [Serializable]
    public class CelStorageSubQueryCommodityListRes
    {
        
        /// <summary>
        /// This has the same shape as the Get variant, but the colour comes before the batch. Order
        /// does not matter for keyed JSON.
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
        
        private string CommodityCount;
        /// <summary>
        /// 预约数量
        /// First added in version 1.0..
        /// </summary>
        public string commodityCount {get{return this.CommodityCount;} set{this.CommodityCount = value;}}
        
        /// <summary>
        /// An empty string means no colour.
        /// </summary>
        private string ColorId;
        /// <summary>
        /// 货品颜色，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string colorId {get{return this.ColorId;} set{this.ColorId = value;}}
        
        private string BatchId;
        /// <summary>
        /// 货品批次号，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string batchId {get{return this.BatchId;} set{this.BatchId = value;}}
        
    }
}
