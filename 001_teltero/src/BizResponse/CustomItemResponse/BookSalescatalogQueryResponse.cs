/*
 * Lists sales channels as a single BookSalescatalogQuery list added to ASelectZalroniaResponse.
 * The list is read through JNListConverter under the key salesCatalog, which is the property's
 * name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//BookSalescatalogQuery
namespace teltero.BizResponse.CustomItemResponse
{
    public class BookSalescatalogQueryResponse : ASelectZalroniaResponse
    {
        private List<BookSalescatalogQuery> SaleSCatalog;

        /// <summary>
        /// 渠道列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<BookSalescatalogQuery> salesCatalog {
            get { return this.SaleSCatalog; }
            set { this.SaleSCatalog = value; }
        }

    }
}
