/*
 * Wraps the order lines of a modify-order request; the list starts null, and Newtonsoft.Json hands
 * the list property to JNListConverter for reading and writing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderModifyOrderItemsReq
    {
        private List<OuterOrderModifyOrderItemReq> OrderItem;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderModifyOrderItemReq> orderItem
        {
            get { return OrderItem; }
            set { OrderItem = value; }
        }

    }
}
