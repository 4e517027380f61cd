/*
 * Request for zalronia.custom.item.delorres with three optional string fields: a flag, an item
 * code and a product code. By default Json.NET writes the public properties, so the JSON keys are
 * the lower-case names such as manageFlag.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomItemResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomItemRequest
{
    [JsonObject(Title = "item")]
    public class ItemDelorresRequest : AZalroniaRequest<ItemDelorresResponse>
    {

        /// <summary>
        /// 是否删码表
        /// </summary>
        private string ManageFlag;

        /// <summary>
        /// 经营编码
        /// </summary>
        private string ItemCode;

        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;


        /// <summary>
        /// 是否删码表
        /// </summary>
        public string manageFlag
        {
            // The flag is free text, and nothing in this class limits which values it may take.
            get { return this.ManageFlag; }
            set { this.ManageFlag = value; }
        }
        /// <summary>
        /// 经营编码
        /// </summary>
        public string itemCode
        {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.item.delorres";
        }

        /// <summary>
        /// Adds no checks of its own, so any of the three fields can be left unset here.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
