using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// GetShopCoupDetailProductDetailRes Data Structure.
    /// </summary>
    public class GetShopCoupDetailProductDetailRes
    {

        /// <summary>
        /// 单品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 单品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 单品名称
        /// </summary>
        private string ProductName;
        /// <summary>
        /// 单品名称
        /// </summary>
        public string productName { get { return this.ProductName; } set { this.ProductName = value; } }
    }
}
