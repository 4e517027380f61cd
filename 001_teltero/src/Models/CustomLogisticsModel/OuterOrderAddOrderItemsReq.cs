/*
 * Wraps the order lines of an add-order request; Newtonsoft.Json hands the list property to
 * JNListConverter, and the list starts null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderAddOrderItemsReq
    {

        private List<OuterOrderAddOrderItemReq> OrderItem;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderAddOrderItemReq> orderItem
        {
            get { return OrderItem; }
            set { OrderItem = value; }
        }
    }
}
