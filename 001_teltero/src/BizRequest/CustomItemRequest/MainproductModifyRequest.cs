/*
 * Request for zalronia.custom.mainproduct.modify that pairs one product code with a list of
 * CorrectParams entries, under the title errCorreCont.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Models.CustomItemModel;
using System.Collections.Generic;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "errCorreCont")]
    public class MainproductModifyRequest : AZalroniaRequest<MainproductModifyResponse>
    {

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;

        /// <summary>
        /// 参数
        /// </summary>
        private List<CorrectParams> CorrectParams;


        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        /// <summary>
        /// 参数
        /// </summary>
        public List<CorrectParams> correctParams
        {
            // Returns the stored list itself, so items added through the getter become part of the
            // request; the list stays null until it is assigned.
            get { return this.CorrectParams; }
            set { this.CorrectParams = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.mainproduct.modify";
        }

        /// <summary>
        /// Neither the product code nor the list is checked here, so an empty or null list is not
        /// rejected by this class.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
