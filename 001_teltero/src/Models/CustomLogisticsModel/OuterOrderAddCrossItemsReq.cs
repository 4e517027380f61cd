/*
 * Wraps the cross-item lines of a new order in one object; Newtonsoft.Json hands the list property
 * to JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderAddCrossItemsReq
    {
        private List<OuterOrderAddCrossItemReq> CrossItem;
        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderAddCrossItemReq> crossItem
        {
            get { return CrossItem; }
            set { CrossItem = value; }
        }
    }
}
