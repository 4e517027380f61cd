/*
 * Models the reply to fetching one main product: three string codes and a CorrectParams list, each
 * a get/set over a private field. Only the list passes through JNListConverter. The members match
 * BookMainproductGetResponse one for one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// CorrectParams
namespace teltero.BizResponse.CustomItemResponse
{
    public class MainproductGetResponse : AZalroniaResponse
    {
        private string ApplyCode;
        private string ProductCode;
        private string ItemCode;
        /// <summary>
        /// The field shares its name with its element type CorrectParams. The JSON key still comes
        /// from the property correctParams, and an absent key leaves the list null.
        /// </summary>
        private List<CorrectParams> CorrectParams;

        /// <summary>
        /// 申请编码
        /// </summary>
        public string applyCode {
            get { return this.ApplyCode; }
            set { this.ApplyCode = value; }
        }

        /// <summary>
        /// 平台商品编码
        /// </summary>
        public string productCode {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string itemCode {
            get { return this.ItemCode; }
            set { this.ItemCode = value; }
        }

        /// <summary>
        /// 商品审核字段集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<CorrectParams> correctParams {
            get { return this.CorrectParams; }
            set { this.CorrectParams = value; }
        }

    }
}
