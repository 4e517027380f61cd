/*
 * Builds a query for a supplier's application documents. It can be narrowed by purchase order
 * number, document code, a date range and applyModel. All six values are strings exposed through
 * public properties. GetAppMethod returns "zalronia.application.query", and Validate adds no
 * checks, so even supplierCode is not tested here.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询单据<br />描述：查询单据
    /// </summary>
    [JsonObject(Title = "queryApplication")]
    public class ApplicationQueryRequest: ASelectZalroniaRequest<ApplicationQueryResponse>
    {
        private string SupplierCode;
        private string SnCode;
        private string ApplicationCode;
        /// <summary>
        /// The date bounds are plain strings. Nothing here compares startDate with endDate or
        /// checks their format.
        /// </summary>
        private string StartDate;
        private string EndDate;
        private string ApplyModel;
        /// <summary>
        /// 供应商编码(必须)
        /// </summary> 
        public string supplierCode { get { return this.SupplierCode; } set { this.SupplierCode = value; } }

        /// <summary>
        /// 采购订单号
        /// </summary> 
        public string snCode { get { return this.SnCode; } set { this.SnCode = value; } }

        /// <summary>
        /// 单据编号
        /// </summary> 
        public string applicationCode { get { return this.ApplicationCode; } set { this.ApplicationCode = value; } }

        /// <summary>
        /// 开始时间
        /// </summary> 
        public string startDate { get { return this.StartDate; } set { this.StartDate = value; } }

        /// <summary>
        /// 结束时间
        /// </summary> 
        public string endDate { get { return this.EndDate; } set { this.EndDate = value; } }

        /// <summary>
        /// 物料组编码
        /// </summary> 
        public string applyModel { get { return this.ApplyModel; } set { this.ApplyModel = value; } }


        public override string GetAppMethod()
        {
            // Unlike the allot form and contract queries, this method name has no "selfmarket"
            // segment.
            return "zalronia.application.query";
        }

        public override void Validate() {
        }

    }
}
