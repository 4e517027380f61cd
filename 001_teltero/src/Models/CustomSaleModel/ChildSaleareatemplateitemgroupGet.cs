using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// ChildSaleareatemplateitemgroupGet Data Structure.
    /// </summary>
    public class ChildSaleareatemplateitemgroupGet
    {

        /// <summary>
        /// 商品组名称
        /// </summary>
        private string CommodityGroupName;
        /// <summary>
        /// 商品组名称
        /// </summary>
        public string commodityGroupName { get { return this.CommodityGroupName; } set { this.CommodityGroupName = value; } }
        /// <summary>
        /// 商品组ID
        /// </summary>
        private string CommodityGroupCode;
        /// <summary>
        /// 商品组ID
        /// </summary>
        public string commodityGroupCode { get { return this.CommodityGroupCode; } set { this.CommodityGroupCode = value; } }
        /// <summary>
        /// 规则等级
        /// </summary>
        private string Grade;
        /// <summary>
        /// 规则等级
        /// </summary>
        public string grade { get { return this.Grade; } set { this.Grade = value; } }
    }
}
