using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// RefundProcess Data Structure.
    /// </summary>
    public class RefundProcess
    {

        /// <summary>
        /// 退款退货更新
        /// </summary>
        private string Result;
        /// <summary>
        /// 退款退货更新
        /// </summary>
        public string result { get { return this.Result; } set { this.Result = value; } }
        /// <summary>
        /// 预留的单品编号
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 预留的单品编号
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
        private string Error_Code;
        /// <summary>
        /// 失败原因
        /// </summary>
        public string error_code { get { return this.Error_Code; } set { this.Error_Code = value; } }
    }
}
