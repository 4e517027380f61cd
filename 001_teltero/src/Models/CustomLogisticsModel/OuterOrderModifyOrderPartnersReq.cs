/*
 * Wraps the partner records of a modify-order request as one list; it is null until set, and
 * Newtonsoft.Json routes the list property through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderModifyOrderPartnersReq
    {
        private List<OuterOrderModifyOrderPartnerReq> OrderPartner;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderModifyOrderPartnerReq> orderPartner
        {
            get { return OrderPartner; }
            set { OrderPartner = value; }
        }
    }
}
