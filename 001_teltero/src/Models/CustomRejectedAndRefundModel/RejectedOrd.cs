using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// RejectedOrd Data Structure.
    /// </summary>
    public class RejectedOrd
    {

        /// <summary>
        /// 订单项号
        /// </summary>
        private string ItemNo;
        /// <summary>
        /// 订单项号
        /// </summary>
        public string itemNo { get { return this.ItemNo; } set { this.ItemNo = value; } }
        /// <summary>
        /// 产品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 订单号
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode { get { return this.OrderCOde; } set { this.OrderCOde = value; } }
    }
}
