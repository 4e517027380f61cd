using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// RealCelStorageGetCommodityListRes Data Structure.
    /// </summary>
    [Serializable]
    public class RealCelStorageGetCommodityListRes
    {
        
        /// <summary>
        /// Both the expected count (refundCount) and the actual count (realCount) are strings.
        /// Parse them before finding any shortfall.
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
        
        private string RealCount;
        /// <summary>
        /// 实际返仓数量
        /// First added in version 1.0..
        /// </summary>
        public string realCount {get{return this.RealCount;} set{this.RealCount = value;}}
        
        private string RefundCount;
        /// <summary>
        /// 应返仓数量
        /// First added in version 1.0..
        /// </summary>
        public string refundCount {get{return this.RefundCount;} set{this.RefundCount = value;}}
        
        /// <summary>
        /// Empty strings stand for no colour or no batch.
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
        
        private string Note;
        /// <summary>
        /// 备注
        /// First added in version 1.0..
        /// </summary>
        public string note {get{return this.Note;} set{this.Note = value;}}
        
    }
}
