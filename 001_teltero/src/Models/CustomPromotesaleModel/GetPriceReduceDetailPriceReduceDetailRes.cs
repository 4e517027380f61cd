using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// GetPriceReduceDetailPriceReduceDetailRes Data Structure.
    /// </summary>
    public class GetPriceReduceDetailPriceReduceDetailRes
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
        /// <summary>
        /// 降价价格
        /// </summary>
        private string AcPrice;
        /// <summary>
        /// 降价价格
        /// </summary>
        public string acPrice { get { return this.AcPrice; } set { this.AcPrice = value; } }
        /// <summary>
        /// 备案状态描述
        /// </summary>
        private string ProductStatus;
        /// <summary>
        /// 备案状态描述
        /// </summary>
        public string productStatus { get { return this.ProductStatus; } set { this.ProductStatus = value; } }
        /// <summary>
        /// 备案状态代码
        /// </summary>
        private string ProductStatusCode;
        /// <summary>
        /// 备案状态代码
        /// </summary>
        public string productStatusCode { get { return this.ProductStatusCode; } set { this.ProductStatusCode = value; } }
    }
}
