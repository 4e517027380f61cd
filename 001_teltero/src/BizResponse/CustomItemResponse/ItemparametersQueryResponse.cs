/*
 * Returns item parameters as one ItemparametersQuery list added to ASelectZalroniaResponse. The
 * list is read through JNListConverter under the key itemParameters, and the class has no other
 * members.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ItemparametersQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class ItemparametersQueryResponse : ASelectZalroniaResponse
    {
        private List<ItemparametersQuery> ItemParameters;

        /// <summary>
        /// 参数属性集合
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ItemparametersQuery> itemParameters {
            get { return this.ItemParameters; }
            set { this.ItemParameters = value; }
        }

    }
}
