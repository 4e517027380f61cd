using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryCategoryMasData Data Structure.
    /// </summary>
    [Serializable]
    public class QueryCategoryMasData
    {
        
        /// <summary>
        /// The level is text. Parse it before comparing depth.
        /// </summary>
        private string CategoryName;
        /// <summary>
        /// 品类名称
        /// First added in version 1.0..
        /// </summary>
        public string categoryName {get{return this.CategoryName;} set{this.CategoryName = value;}}
        
        private string CategoryCode;
        /// <summary>
        /// 品类编码
        /// First added in version 1.0..
        /// </summary>
        public string categoryCode {get{return this.CategoryCode;} set{this.CategoryCode = value;}}
        
        private string Grade;
        /// <summary>
        /// 品类级别
        /// First added in version 1.0..
        /// </summary>
        public string grade {get{return this.Grade;} set{this.Grade = value;}}
    }
}
