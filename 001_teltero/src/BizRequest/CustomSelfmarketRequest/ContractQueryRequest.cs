/*
 * Builds a query for contracts, optionally filtered by time range, signature flag and supplier
 * code. Nothing is required by this class: Validate is empty. GetAppMethod returns
 * "zalronia.selfmarket.contract.query", which shares the "selfmarket" segment with the allot form
 * query.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询合同
    /// </summary>
    [JsonObject(Title = "queryContract")]
    public class ContractQueryRequest: ASelectZalroniaRequest<ContractQueryResponse>
    {
        private string StartTime;
        private string EndTime;
        /// <summary>
        /// isSign is a string rather than a bool, so its value is whatever text the caller sets.
        /// </summary>
        private string IsSign;
        private string SupplierCode;
        /// <summary>
        /// 开始时间
        /// </summary> 
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }

        /// <summary>
        /// 结束时间
        /// </summary> 
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }

        /// <summary>
        /// 签章标识
        /// </summary> 
        public string isSign { get { return this.IsSign; } set { this.IsSign = value; } }

        /// <summary>
        /// 供应商编码
        /// </summary> 
        public string supplierCode { get { return this.SupplierCode; } set { this.SupplierCode = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.selfmarket.contract.query";
        }

        public override void Validate() {
        }

    }
}
