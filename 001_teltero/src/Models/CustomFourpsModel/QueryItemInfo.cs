using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryItemInfo Data Structure.
    /// </summary>
    [Serializable]
    public class QueryItemInfo
    {
        
        /// <summary>
        /// There are two codes: this tracking code and fpsCode. Use the one the call expects.
        /// </summary>
        private string SupplierCmCode;
        /// <summary>
        /// 追踪货品编码
        /// First added in version 1.0..
        /// </summary>
        public string supplierCmCode {get{return this.SupplierCmCode;} set{this.SupplierCmCode = value;}}
        
        private string FpsCode;
        /// <summary>
        /// 货品编码
        /// First added in version 1.0..
        /// </summary>
        public string fpsCode {get{return this.FpsCode;} set{this.FpsCode = value;}}
        
        private string ProductName;
        /// <summary>
        /// 货品名称
        /// First added in version 1.0..
        /// </summary>
        public string productName {get{return this.ProductName;} set{this.ProductName = value;}}
        
        private string GbCode;
        /// <summary>
        /// 条码
        /// First added in version 1.0..
        /// </summary>
        public string gbCode {get{return this.GbCode;} set{this.GbCode = value;}}
        
        /// <summary>
        /// The values are exact lower-case strings such as "one" or "g_gift".
        /// </summary>
        private string SizeFlag;
        /// <summary>
        /// 单/套属性 单品："one"  ；套件：电器群组："g_fzservice"  ；套件：驰加服务类套件："g_chiservice"；套件：赠品套件："g_gift"
        /// First added in version 1.0..
        /// </summary>
        public string sizeFlag {get{return this.SizeFlag;} set{this.SizeFlag = value;}}
        
        /// <summary>
        /// The time is a formatted string, not a DateTime. Parse it using the format given.
        /// </summary>
        private string CreateTime;
        /// <summary>
        /// 货品生成时间（供应商首次下货品时间）,格式：yyyy-MM-dd HH:mm:ss
        /// First added in version 1.0..
        /// </summary>
        public string createTime {get{return this.CreateTime;} set{this.CreateTime = value;}}
    }
}
