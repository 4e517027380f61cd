/*
 * Builds the request that deletes a sale area template's optimization group, identified only by
 * templateId. GetAppMethod returns "zalronia.custom.saleareatemplateitemgroup.delete", and
 * Validate is empty.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 删除优化组
    /// </summary>
    [JsonObject(Title = "saleAreaTemplateItemGroup")]
    public class SaleareatemplateitemgroupDeleteRequest: AZalroniaRequest<SaleareatemplateitemgroupDeleteResponse>
    {
        private string TemplaTeId;
        /// <summary>
        /// 模板编码(必须)
        /// </summary> 
        public string templateId { get { return this.TemplaTeId; } set { this.TemplaTeId = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplateitemgroup.delete";
        }

        /// <summary>
        /// No null check, so an unset templateId is not caught here.
        /// </summary>
        public override void Validate() {
        }

    }
}
