using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// CelStorageSubAddCommodityListReq Data Structure.
    /// </summary>
    [Serializable]
    public class CelStorageSubAddCommodityListReq
    {
        
        /// <summary>
        /// In this request the code and the count must be filled.
        /// </summary>
        private string CommodityCode;
        /// <summary>
        /// 货品编码
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string commodityCode {get{return this.CommodityCode;} set{this.CommodityCode = value;}}
        
        /// <summary>
        /// colorId and batchId carry no description. Leave them null when the goods have no colour
        /// or batch.
        /// </summary>
        private string ColorId;
        public string colorId {get{return this.ColorId;} set{this.ColorId = value;}}
        
        private string BatchId;
        public string batchId {get{return this.BatchId;} set{this.BatchId = value;}}
        
        /// <summary>
        /// The expected quantity is sent as text. Format it as the interface's whole-number text.
        /// </summary>
        private string CommodityCount;
        /// <summary>
        /// 期望入库数量
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string commodityCount {get{return this.CommodityCount;} set{this.CommodityCount = value;}}
        
        /// <summary>
        /// The platform code has no description and is passed through unchanged.
        /// </summary>
        private string PlatformCode;
        public string platformCode {get{return this.PlatformCode;} set{this.PlatformCode = value;}}
        
    }
}
