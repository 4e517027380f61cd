/*
 * Carries the same three values as the add request for optimization groups (template code, grade
 * and a lineComGroupInfo list). It returns "zalronia.custom.saleareatemplateitemgroup.modify" as
 * its method name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 修改优化组
    /// </summary>
    [JsonObject(Title = "saleAreaTemplateItemGroup")]
    public class SaleareatemplateitemgroupModifyRequest: AZalroniaRequest<SaleareatemplateitemgroupModifyResponse>
    {
        private string Grade;
        /// <summary>
        /// The setter keeps the caller's list reference. Later changes the caller makes to that
        /// list are therefore visible through lineComGroupInfoList.
        /// </summary>
        private List<teltero.Models.CustomSaleModel.lineComGroupInfo> LineComGroupInfoList;
        private string TemplaTeId;
        /// <summary>
        /// 区域优化等级(必须)
        /// </summary> 
        public string grade { get { return this.Grade; } set { this.Grade = value; } }

        /// <summary>
        /// 前台需要展现商品的结构列表(必须)
        /// </summary> 
        public List<teltero.Models.CustomSaleModel.lineComGroupInfo> lineComGroupInfoList { get { return this.LineComGroupInfoList; } set { this.LineComGroupInfoList = value; } }

        /// <summary>
        /// 模板编码(必须)
        /// </summary> 
        public string templateId { get { return this.TemplaTeId; } set { this.TemplaTeId = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.saleareatemplateitemgroup.modify";
        }

        /// <summary>
        /// Empty: grade, the list and templateId are not checked here.
        /// </summary>
        public override void Validate() {
        }

    }
}
