using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// StoragesubAddCommodityListReq Data Structure.
    /// </summary>
    [Serializable]
    public class StoragesubAddCommodityListReq
    {
        
        /// <summary>
        /// Both fields are required in the request.
        /// </summary>
        private string CommodityCode;
        /// <summary>
        /// 货品编码
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string commodityCode {get{return this.CommodityCode;} set{this.CommodityCode = value;}}
        
        /// <summary>
        /// The description says return quantity, but the quantity is sent as text.
        /// </summary>
        private string Count;
        /// <summary>
        /// 返仓数量
        /// This is a required field.
        /// First added in version 1.0..
        /// </summary>
        public string count {get{return this.Count;} set{this.Count = value;}}
    }
}
