/*
 * Models the reply to fetching one main book product: three string codes and a CorrectParams list,
 * each behind a plain get/set. Only the list goes through JNListConverter, and the codes bind as
 * text. Its members match MainproductGetResponse one for one.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;// CorrectParams
namespace teltero.BizResponse.CustomItemResponse
{
    public class BookMainproductGetResponse : AZalroniaResponse
    {
        private string ProductCode;
        private string ApplyCode;
        private string ItemCode;
        /// <summary>
        /// The field's mixed casing does not affect binding. The JSON key comes from the property
        /// correctParams, which also carries the converter attribute.
        /// </summary>
        private List<CorrectParams> CorreCtParams;

        /// <summary>
        /// 平台商品编码
        /// </summary>
        public string productCode {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }

        /// <summary>
        /// 申请编码
        /// </summary>
        public string applyCode {
            get { return this.ApplyCode; }
            set { this.ApplyCode = value; }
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
            get { return this.CorreCtParams; }
            set { this.CorreCtParams = value; }
        }

    }
}
