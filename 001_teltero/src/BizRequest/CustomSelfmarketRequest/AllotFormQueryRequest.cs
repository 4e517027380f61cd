/*
 * Builds a query for transfer forms within a time range for one supplier brand. The three string
 * properties are the only inputs. Validate passes each one to ApiValidator.checkIsNull under the
 * label "selfmarket.queryallotform".
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 查询调拨单<br />描述：查询调拨单
    /// </summary>
    [JsonObject(Title = "queryAllotForm")]
    public class AllotFormQueryRequest: ASelectZalroniaRequest<AllotFormQueryResponse>
    {
        /// <summary>
        /// Times are kept as plain strings; no format is parsed or enforced here.
        /// </summary>
        private string StartTime;
        private string EndTime;
        private string BrandCode;
        /// <summary>
        /// 开始时间(必须)
        /// </summary> 
        public string startTime { get { return this.StartTime; } set { this.StartTime = value; } }

        /// <summary>
        /// 结束时间(必须)
        /// </summary> 
        public string endTime { get { return this.EndTime; } set { this.EndTime = value; } }

        /// <summary>
        /// 供应商品牌编码(必须)
        /// </summary> 
        public string brandCode { get { return this.BrandCode; } set { this.BrandCode = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.selfmarket.allotform.query";
        }

        public override void Validate() {
        // The label passed here differs from the name GetAppMethod returns. Checks run in the
        // order startTime, endTime, brandCode, each with its property name and current value.
        ApiValidator.checkIsNull("selfmarket.queryallotform", "startTime", startTime);
        ApiValidator.checkIsNull("selfmarket.queryallotform", "endTime", endTime);
        ApiValidator.checkIsNull("selfmarket.queryallotform", "brandCode", brandCode);
        }

    }
}
