using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// SaleareatemplateitemgroupQuery Data Structure.
    /// </summary>
    public class SaleareatemplateitemgroupQuery
    {

        /// <summary>
        /// 非必须，支持传ID的集合（若为null则查全部ID）
        /// </summary>
        private string CommodityGroupCode;
        /// <summary>
        /// 非必须，支持传ID的集合（若为null则查全部ID）
        /// </summary>
        public string commodityGroupCode { get { return this.CommodityGroupCode; } set { this.CommodityGroupCode = value; } }
        /// <summary>
        /// 等级的类型，具体含义如下： 1为市级 2二级
        /// </summary>
        private string Grade;
        /// <summary>
        /// 等级的类型，具体含义如下： 1为市级 2二级
        /// </summary>
        public string grade { get { return this.Grade; } set { this.Grade = value; } }
        /// <summary>
        /// 非必须，支持名称查询（若为null则查全部名称）
        /// </summary>
        private string CommodityGroupName;
        /// <summary>
        /// 非必须，支持名称查询（若为null则查全部名称）
        /// </summary>
        public string commodityGroupName { get { return this.CommodityGroupName; } set { this.CommodityGroupName = value; } }
    }
}
