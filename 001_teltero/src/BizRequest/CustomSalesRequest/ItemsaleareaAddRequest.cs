/*
 * Carries the data for adding sale channels to a product: product code, item code, and province
 * and city lists. The list types come from the CustomSaleModel namespace even though this class
 * sits under CustomSalesRequest. GetAppMethod returns "zalronia.custom.itemsalearea.add", and
 * Validate is empty.
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSalesResponse;


namespace teltero.BizRequest.CustomSalesRequest
{
    /// <summary>
    /// 添加商品渠道
    /// </summary>
    [JsonObject(Title = "itemSalearea")]
    public class ItemsaleareaAddRequest: AZalroniaRequest<ItemsaleareaAddResponse>
    {
        private string ProductCode;
        private string ItemCode;
        /// <summary>
        /// ProvList and CityList are the same model types that SaleareatemplateModifyRequest uses.
        /// A change to those types affects both requests.
        /// </summary>
        private teltero.Models.CustomSaleModel.ProvList ProvList;
        private teltero.Models.CustomSaleModel.CityList CityList;
        /// <summary>
        /// 商品编码(必须)
        /// </summary> 
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }

        /// <summary>
        /// 商家编码(必须)
        /// </summary> 
        public string itemCode { get { return this.ItemCode; } set { this.ItemCode = value; } }

        /// <summary>
        /// 省列表(必须)
        /// </summary> 
        public teltero.Models.CustomSaleModel.ProvList provList { get { return this.ProvList; } set { this.ProvList = value; } }

        /// <summary>
        /// 市列表(必须)
        /// </summary> 
        public teltero.Models.CustomSaleModel.CityList cityList { get { return this.CityList; } set { this.CityList = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.custom.itemsalearea.add";
        }

        public override void Validate() {
        }

    }
}
