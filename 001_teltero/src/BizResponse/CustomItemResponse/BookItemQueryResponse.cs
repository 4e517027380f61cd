using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//BookItemQuery
namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// Paged list reply for book items; the paging fields come from ASelectZalroniaResponse. The
    /// list is null when the key is absent.
    /// </summary>
    public class BookItemQueryResponse : ASelectZalroniaResponse
    {
        private List<BookItemQuery> Item;

        /// <summary>
        /// 图书列表，见BookItemQuery
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<BookItemQuery> item {
            get { return this.Item; }
            set { this.Item = value; }
        }

    }
}
