using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// StoragesubGetCommodityListRes Data Structure.
    /// </summary>
    [Serializable]
    public class StoragesubGetCommodityListRes
    {
        
        /// <summary>
        /// The count is a string. Parse it before using it.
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
        
        private string Count;
        /// <summary>
        /// 入库数量
        /// First added in version 1.0..
        /// </summary>
        public string count {get{return this.Count;} set{this.Count = value;}}
    }
}
