/*
 * Pairs one delivery booking head with a list of its detail lines. The list property goes through
 * the JNListConverter named in its JsonConverter attribute instead of the default list handling of
 * Newtonsoft.Json.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;


namespace teltero.Models.CustomSelfmarketModel
{
   public class ReserveQuery
    {
       /// <summary>
       /// 送货预约对象
       /// </summary>
       private ReserveQueryDeliveryHeadRes DeliveryHead;

        public ReserveQueryDeliveryHeadRes deliveryHead
        {
          get{return DeliveryHead;}
          set{DeliveryHead = value;}
        }
       /// <summary>
       /// 送货预约单详情列表
       /// </summary>
       private List<ReserveQueryDeliveryDetailRes> DeliveryDetail;

       [JsonConverter(typeof(JNListConverter))]
       public List<ReserveQueryDeliveryDetailRes> deliveryDetail
        {
          get{return DeliveryDetail;}
          set{DeliveryDetail = value;}
        }
    }
}
