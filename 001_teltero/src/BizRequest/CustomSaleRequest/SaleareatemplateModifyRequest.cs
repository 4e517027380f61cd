/*
 * Carries the data for updating a sale area template: its code, name and nation code, plus
 * province and city lists typed from CustomSaleModel. Each public lowercase property wraps one
 * private field. GetAppMethod returns "zalronia.custom.saleareatemplate.modify", and Validate
 * performs no checks.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 更新区域模板
    /// </summary>
    [JsonObject(Title = "saleAreaTemplate")]
    public class SaleareatemplateModifyRequest: AZalroniaRequest<SaleareatemplateModifyResponse>
    {
        /// <summary>
        /// Private backing fields. Under Newtonsoft.Json's default opt-out member handling, only
        /// the public lowercase properties are serialized, not these fields.
        /// </summary>
        private teltero.Models.CustomSaleModel.CityList CityList;
        private string TemplaTeId;
        private string NatioN;
        private string TemplaTeName;
        private teltero.Models.CustomSaleModel.ProvList ProvList;
        /// <summary>
        /// 城市列表(必须)
        /// </summary> 
        public teltero.Models.CustomSaleModel.CityList cityList { get { return this.CityList; } set { this.CityList = value; } }

        /// <summary>
        /// 模板编码(必须)
        /// </summary> 
        public string templateId { get { return this.TemplaTeId; } set { this.TemplaTeId = value; } }

        /// <summary>
        /// 国家编码(必须)
        /// </summary> 
        public string nation { get { return this.NatioN; } set { this.NatioN = value; } }

        /// <summary>
        /// 模板名称(必须)
        /// </summary> 
        public string templateName { get { return this.TemplaTeName; } set { this.TemplaTeName = value; } }

        /// <summary>
        /// 省列表(必须)
        /// </summary> 
        public teltero.Models.CustomSaleModel.ProvList provList { get { return this.ProvList; } set { this.ProvList = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplate.modify";
        }

        /// <summary>
        /// Empty, so none of the five properties is checked for null before the request is used.
        /// </summary>
        public override void Validate() {
        }

    }
}
