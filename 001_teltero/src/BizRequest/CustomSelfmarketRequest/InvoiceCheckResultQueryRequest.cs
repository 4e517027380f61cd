/*
 * Builds a query for a supplier's invoice verification results. It can be narrowed by purchase
 * order number, a date range, invoice number, invoice code and invoice type. The supplier and date
 * properties follow the same naming as ApplicationQueryRequest. GetAppMethod returns
 * "zalronia.invoice.checkresult.query", and Validate performs no checks.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询发票校验结果<br />描述：查询发票校验结果
    /// </summary>
    [JsonObject(Title = "queryInvoiceCheckResult")]
    public class InvoiceCheckResultQueryRequest: ASelectZalroniaRequest<InvoiceCheckResultQueryResponse>
    {
        private string SupplierCode;
        private string SnCode;
        /// <summary>
        /// Dates are plain strings, with no format or ordering check in this class.
        /// </summary>
        private string StartDate;
        private string EndDate;
        /// <summary>
        /// invoiceNum and invoiceCode are separate identifiers. Either, both or neither may be set,
        /// since nothing here relates them.
        /// </summary>
        private string InvoiceNum;
        private string InvoiceCode;
        private string InvoiceModel;
        /// <summary>
        /// 供应商编码(必须)
        /// </summary> 
        public string supplierCode { get { return this.SupplierCode; } set { this.SupplierCode = value; } }

        /// <summary>
        /// 采购订单号
        /// </summary> 
        public string snCode { get { return this.SnCode; } set { this.SnCode = value; } }

        /// <summary>
        /// 开始时间
        /// </summary> 
        public string startDate { get { return this.StartDate; } set { this.StartDate = value; } }

        /// <summary>
        /// 结束时间
        /// </summary> 
        public string endDate { get { return this.EndDate; } set { this.EndDate = value; } }

        /// <summary>
        /// 发票号
        /// </summary> 
        public string invoiceNum { get { return this.InvoiceNum; } set { this.InvoiceNum = value; } }

        /// <summary>
        /// 发票代码
        /// </summary> 
        public string invoiceCode { get { return this.InvoiceCode; } set { this.InvoiceCode = value; } }

        /// <summary>
        /// 发票类型
        /// </summary> 
        public string invoiceModel { get { return this.InvoiceModel; } set { this.InvoiceModel = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.invoice.checkresult.query";
        }

        /// <summary>
        /// Empty, so supplierCode is not checked here either.
        /// </summary>
        public override void Validate() {
        }

    }
}
