using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// XNActivityAddProductListReq Data Structure.
    /// </summary>
    public class XNActivityAddProductListReq
    {

        /// <summary>
        /// 单品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 单品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
    }
}
