using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// CelStorageSubGetCommodityListRes Data Structure.
    /// </summary>
    [Serializable]
    public class CelStorageSubGetCommodityListRes
    {
        
        /// <summary>
        /// This is a response line. Colour and batch come back as empty strings rather than null,
        /// so test for empty as well.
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
        /// An empty string means no batch. Treat it the same as an absent value.
        /// </summary>
        private string BatchId;
        /// <summary>
        /// 货品批次号，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string batchId {get{return this.BatchId;} set{this.BatchId = value;}}
        
        private string ColorId;
        /// <summary>
        /// 货品颜色，如果为空，则返回的为空字符串
        /// First added in version 1.0..
        /// </summary>
        public string colorId {get{return this.ColorId;} set{this.ColorId = value;}}
        
    }
}
