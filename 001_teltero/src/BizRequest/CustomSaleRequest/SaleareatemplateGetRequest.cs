/*
 * Builds the request that fetches one sale area template by its template code. The caller sets
 * templateId, GetAppMethod returns "zalronia.custom.saleareatemplate.get", and Validate adds no
 * checks.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 获得区域模板
    /// </summary>
    [JsonObject(Title = "saleAreaTemplate")]
    public class SaleareatemplateGetRequest: AZalroniaRequest<SaleareatemplateGetResponse>
    {
        /// <summary>
        /// Private backing field for templateId. Newtonsoft.Json serializes public members by
        /// default, so only the lowercase property name is written, not this field.
        /// </summary>
        private string TemplaTeId;
        /// <summary>
        /// 模板编码(必须)
        /// </summary> 
        public string templateId { get { return this.TemplaTeId; } set { this.TemplaTeId = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplate.get";
        }

        /// <summary>
        /// Empty, so a null templateId is not rejected at this level.
        /// </summary>
        public override void Validate() {
        }

    }
}
