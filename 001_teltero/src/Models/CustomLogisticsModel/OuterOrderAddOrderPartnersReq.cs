/*
 * Wraps the partner records of a new order as one list; it stays null until assigned, and
 * Newtonsoft.Json routes the property through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.Models.CustomLogisticsModel
{
    public class OuterOrderAddOrderPartnersReq
    {

        private List<OuterOrderAddOrderPartnerReq> OrderPartner;

        [JsonConverter(typeof(JNListConverter))]
        public List<OuterOrderAddOrderPartnerReq> orderPartner
        {
            get { return OrderPartner; }
            set { OrderPartner = value; }
        }

    }
}
