/*
 * Builds a query for a supplier's approval results. It filters by the material group code held in
 * type, and optionally by document code, a creation date range and product model. GetAppMethod
 * returns "zalronia.approvalresult.query". Validate checks only type.
 */
using System;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询审批结果<br />描述：查询审批结果
    /// </summary>
    [JsonObject(Title = "queryApprovalResult")]
    public class ApprovalResultQueryRequest: ASelectZalroniaRequest<ApprovalResultQueryResponse>
    {
        private string SupplierCode;
        /// <summary>
        /// Backing field for type, which its doc comment describes as the material group code. It
        /// is the one value Validate checks.
        /// </summary>
        private string Type;
        private string ApplyCode;
        /// <summary>
        /// Creation dates are strings; no range or format check is done here.
        /// </summary>
        private string CreateStartDate;
        private string CreateEndDate;
        private string ModelType;
        /// <summary>
        /// 供应商编码(必须)
        /// </summary> 
        public string supplierCode { get { return this.SupplierCode; } set { this.SupplierCode = value; } }

        /// <summary>
        /// 物料组编码(必须)
        /// </summary> 
        public string type { get { return this.Type; } set { this.Type = value; } }

        /// <summary>
        /// 单据编号
        /// </summary> 
        public string applyCode { get { return this.ApplyCode; } set { this.ApplyCode = value; } }

        /// <summary>
        /// 开始时间
        /// </summary> 
        public string createStartDate { get { return this.CreateStartDate; } set { this.CreateStartDate = value; } }

        /// <summary>
        /// 结束时间
        /// </summary> 
        public string createEndDate { get { return this.CreateEndDate; } set { this.CreateEndDate = value; } }

        /// <summary>
        /// 商品型号
        /// </summary> 
        public string modelType { get { return this.ModelType; } set { this.ModelType = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.approvalresult.query";
        }

        public override void Validate() {
        // Passes the label "selfmarket.queryapprovalresult", the property name "type" and its
        // current value to ApiValidator.checkIsNull.
        ApiValidator.checkIsNull("selfmarket.queryapprovalresult", "type", type);
        }

    }
}
