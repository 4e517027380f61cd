using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// RealCelStorageGetWorkInfoListRes Data Structure.
    /// </summary>
    [Serializable]
    public class RealCelStorageGetWorkInfoListRes
    {
        
        /// <summary>
        /// This row flattens the work order together with its item details.
        /// </summary>
        private string WorkOrderId;
        /// <summary>
        /// 工单编码
        /// First added in version 1.0..
        /// </summary>
        public string workOrderId {get{return this.WorkOrderId;} set{this.WorkOrderId = value;}}
        
        private string RefundDate;
        /// <summary>
        /// 返仓入库日期
        /// First added in version 1.0..
        /// </summary>
        public string refundDate {get{return this.RefundDate;} set{this.RefundDate = value;}}
        
        private string RefundType;
        /// <summary>
        /// 返仓类型
        /// First added in version 1.0..
        /// </summary>
        public string refundType {get{return this.RefundType;} set{this.RefundType = value;}}
        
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
        
        /// <summary>
        /// The expected and actual quantities may differ. Both are text.
        /// </summary>
        private string RefundCount;
        /// <summary>
        /// 返仓数量
        /// First added in version 1.0..
        /// </summary>
        public string refundCount {get{return this.RefundCount;} set{this.RefundCount = value;}}
        
        private string RealCount;
        /// <summary>
        /// 实际入库数量
        /// First added in version 1.0..
        /// </summary>
        public string realCount {get{return this.RealCount;} set{this.RealCount = value;}}
        
        private string Note;
        /// <summary>
        /// 备注
        /// First added in version 1.0..
        /// </summary>
        public string note {get{return this.Note;} set{this.Note = value;}}
        
    }
}
