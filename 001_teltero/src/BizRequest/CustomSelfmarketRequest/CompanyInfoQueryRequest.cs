/*
 * Builds a query for company information, filterable by company code, city description and a flag.
 * Every filter is optional. GetAppMethod returns "zalronia.companyinfo.query" and Validate is
 * empty, so a request with no values set is not rejected here.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询公司信息<br />描述：查询公司信息
    /// </summary>
    [JsonObject(Title = "queryCompanyInfo")]
    public class CompanyInfoQueryRequest: ASelectZalroniaRequest<CompanyInfoQueryResponse>
    {
        private string CoCode;
        private string CityDesc;
        /// <summary>
        /// mgmtCoFlag is a string, so the flag is sent as text and not limited to a fixed set here.
        /// </summary>
        private string MgmtCoFlag;
        /// <summary>
        /// 公司ID
        /// </summary> 
        public string coCode { get { return this.CoCode; } set { this.CoCode = value; } }

        /// <summary>
        /// 城市描述
        /// </summary> 
        public string cityDesc { get { return this.CityDesc; } set { this.CityDesc = value; } }

        /// <summary>
        /// 城市标识
        /// </summary> 
        public string mgmtCoFlag { get { return this.MgmtCoFlag; } set { this.MgmtCoFlag = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.companyinfo.query";
        }

        public override void Validate() {
        }

    }
}
