/*
 * Wraps the result lines returned for an add-order request; the list starts null, and
 * Newtonsoft.Json passes the list property to JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderAddOrderItemsRes
    {
        private List<OuterOrderAddOrderBackItemRes> OrderBackItem;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderAddOrderBackItemRes> orderBackItem
        {
            get { return OrderBackItem; }
            set { OrderBackItem = value; }
        }
    }
}
