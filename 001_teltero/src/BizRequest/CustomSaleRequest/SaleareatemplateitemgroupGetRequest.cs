using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 查询优化组
    /// </summary>
    [JsonObject(Title = "saleAreaTemplateItemGroup")]
    public class SaleareatemplateitemgroupGetRequest: ASelectZalroniaRequest<SaleareatemplateitemgroupGetResponse>
    {
        /// <summary>
        /// The query is keyed by template only. This class derives from ASelectZalroniaRequest,
        /// unlike the add, modify and delete requests.
        /// </summary>
        private string TemplaTeId;
        /// <summary>
        /// 模板编码(必须)
        /// </summary> 
        public string templateId { get { return this.TemplaTeId; } set { this.TemplaTeId = value; } }


        /// <summary>
        /// The remote method name for reading the groups of one template.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplateitemgroup.get";
        }

        /// <summary>
        /// Runs no checks, so a null templateId is not rejected here.
        /// </summary>
        public override void Validate() {
        }

    }
}
