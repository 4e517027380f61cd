using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// RefundDetail Data Structure.
    /// </summary>
    public class RefundDetail
    {

        /// <summary>
        /// 原因
        /// </summary>
        private string Reason;
        /// <summary>
        /// 原因
        /// </summary>
        public string reason { get { return this.Reason; } set { this.Reason = value; } }
        /// <summary>
        /// 产品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 产品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 状态
        /// </summary>
        private string State;
        /// <summary>
        /// 状态
        /// </summary>
        public string state { get { return this.State; } set { this.State = value; } }
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        private string OrderLineNumber;
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        public string orderLineNumber { get { return this.OrderLineNumber; } set { this.OrderLineNumber = value; } }
    }
}
