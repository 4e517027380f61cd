/*
 * Wraps the changed cross-item lines of a modify-order request; Newtonsoft.Json processes the list
 * property with JNListConverter, and the list is null until set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderModifyCrossItemsReq
    {
        private List<OuterOrderModifyCrossItemReq> CrossItem;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderModifyCrossItemReq> crossItem
        {
            get { return CrossItem; }
            set { CrossItem = value; }
        }
    }
}
