/*
 * Builds a lookup of the tracking history for one shipment, identified by courier company code and
 * tracking number. GetAppMethod returns "zalronia.fourps.logisticsdetail.get". Validate checks
 * both values under "fourps.getlogisticsdetail", which shares the "fourps" segment with the order
 * requests.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询物流轨迹
    /// </summary>
    [JsonObject(Title = "getLogisticsDetail")]
    public class LogisticsDetailGetRequest: AZalroniaRequest<LogisticsDetailGetResponse>
    {
        private string ExpressCompanyCode;
        private string ExpressNo;
        /// <summary>
        /// 物流公司编码(必须)
        /// </summary> 
        public string expressCompanyCode { get { return this.ExpressCompanyCode; } set { this.ExpressCompanyCode = value; } }

        /// <summary>
        /// 物流编码(必须)
        /// </summary> 
        public string expressNo { get { return this.ExpressNo; } set { this.ExpressNo = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.fourps.logisticsdetail.get";
        }

        public override void Validate() {
        // The company code is checked before the tracking number.
        ApiValidator.checkIsNull("fourps.getlogisticsdetail", "expressCompanyCode", expressCompanyCode);
        ApiValidator.checkIsNull("fourps.getlogisticsdetail", "expressNo", expressNo);
        }

    }
}
