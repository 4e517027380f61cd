/*
 * Request for zalronia.custom.moduletemplet.get keyed by a category code. It is one of two
 * requests in this set whose Validate checks a field.
 */
using teltero.BizResponse.CustomItemResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "getModuleTemplet")]
    public class ModuleTempletGetRequest : AZalroniaRequest<ModuleTempletGetResponse>
    {

        /// <summary>
        /// 类目编码
        /// </summary>
        private string CategoryCode;


        /// <summary>
        /// 类目编码
        /// </summary>
        public string categoryCode
        {
            get { return this.CategoryCode; }
            set { this.CategoryCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.moduletemplet.get";
        }

        public override void Validate()
        {
            // The label passed is custom.getmoduletemplet, not the method name, and the value
            // passed is the current categoryCode property.
            teltero.Validators.ApiValidator.checkIsNull("custom.getmoduletemplet", "categoryCode", categoryCode);
        }
    }
}
