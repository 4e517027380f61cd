/*
 * Carries the data for adding an optimization group to a sale area template: the template code, a
 * grade string and a list of lineComGroupInfo entries. The method name is
 * "zalronia.custom.saleareatemplateitemgroup.add", and Validate adds no checks.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSaleResponse;


namespace teltero.BizRequest.CustomSaleRequest
{
    /// <summary>
    /// 添加优化组<br />描述：添加优化组
    /// </summary>
    [JsonObject(Title = "saleAreaTemplateItemGroup")]
    public class SaleareatemplateitemgroupAddRequest: AZalroniaRequest<SaleareatemplateitemgroupAddResponse>
    {
        /// <summary>
        /// The grade is typed as string, so a level is sent as whatever text the caller sets.
        /// </summary>
        private string Grade;
        /// <summary>
        /// Stores the caller's list reference as given. A null or empty list passes through
        /// unchanged, because nothing here inspects it.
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
            return "zalronia.custom.saleareatemplateitemgroup.add";
        }

        public override void Validate() {
        }

    }
}
