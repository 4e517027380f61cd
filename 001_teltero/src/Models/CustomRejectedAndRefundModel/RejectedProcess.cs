using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// RejectedProcess Data Structure.
    /// </summary>
    public class RejectedProcess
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
        /// 订单编码
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单编码
        /// </summary>
        public string orderCode { get { return this.OrderCOde; } set { this.OrderCOde = value; } }
        /// <summary>
        /// 退款退货更新
        /// </summary>
        private string Result;
        /// <summary>
        /// 退款退货更新
        /// </summary>
        public string result { get { return this.Result; } set { this.Result = value; } }
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        private string OrderLineNumber;
        /// <summary>
        /// 订单行项号（三位）
        /// </summary>
        public string orderLineNumber { get { return this.OrderLineNumber; } set { this.OrderLineNumber = value; } }
        /// <summary>
        /// 失败原因
        /// </summary>
        private string Error_codE;
        /// <summary>
        /// 失败原因
        /// </summary>
        public string error_code { get { return this.Error_codE; } set { this.Error_codE = value; } }
    }
}
