/*
 * Builds a query for a supplier's slow-moving stock, optionally narrowed by product code or the
 * supplier's own product code. All three values are strings. GetAppMethod returns
 * "zalronia.badstockreport.query", and Validate performs no checks, so a missing supplierCode is
 * not caught here.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询滞销品<br />描述：查询滞销品
    /// </summary>
    [JsonObject(Title = "queryBadStockReport")]
    public class BadStockReportQueryRequest: ASelectZalroniaRequest<BadStockReportQueryResponse>
    {
        private string SupplierCode;
        /// <summary>
        /// productCode and supplierProductCode are independent filters. Nothing here requires
        /// either one or relates them to each other.
        /// </summary>
        private string ProductCode;
        private string SupplierProductCode;
        /// <summary>
        /// 供应商编码(必须)
        /// </summary> 
        public string supplierCode { get { return this.SupplierCode; } set { this.SupplierCode = value; } }

        /// <summary>
        /// 物料编码
        /// </summary> 
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }

        /// <summary>
        /// 供应商物料编码
        /// </summary> 
        public string supplierProductCode { get { return this.SupplierProductCode; } set { this.SupplierProductCode = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.badstockreport.query";
        }

        public override void Validate() {
        }

    }
}
