using System;

namespace teltero.Models.CustomFourpsModel
{
    /// <summary>
    /// QueryBrandMasData Data Structure.
    /// </summary>
    [Serializable]
    public class QueryBrandMasData
    {
        
        /// <summary>
        /// Both values are plain strings from master data.
        /// </summary>
        private string BrandName;
        /// <summary>
        /// 品牌名称
        /// First added in version 1.0..
        /// </summary>
        public string brandName {get{return this.BrandName;} set{this.BrandName = value;}}
        
        private string BrandCode;
        /// <summary>
        /// 品牌编码
        /// First added in version 1.0..
        /// </summary>
        public string brandCode {get{return this.BrandCode;} set{this.BrandCode = value;}}
    }
}
