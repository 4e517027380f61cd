/*
 * Wraps the result lines returned for a modify-order request; the list stays null until assigned,
 * and Newtonsoft.Json processes the list property through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderModifyOrderItemsRes
    {
        private List<OuterOrderModifyOrderBackItemRes> OrderBackItem;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderModifyOrderBackItemRes> orderBackItem
        {
            get { return OrderBackItem; }
            set { OrderBackItem = value; }
        }
    }
}
