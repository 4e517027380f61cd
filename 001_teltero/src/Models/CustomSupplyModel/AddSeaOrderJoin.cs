/*
 * Pairs an order id with its list of order item rows. The list goes through the JNListConverter
 * named in its JsonConverter attribute instead of the default handling of Newtonsoft.Json.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Parsers;


namespace teltero.Models.CustomSupplyModel
{
   public class AddSeaOrderJoin
    {
       /// <summary>
       /// 跨境采购订单号
       /// </summary>
       private string PackageOrderId;

        public string packageOrderId
        {
          get{return PackageOrderId;}
          set{PackageOrderId = value;}
        }
       /// <summary>
       /// 订单详情列表
       /// </summary>
       private List<SeaOrderJoinAddOrderItemListRes> OrderItemList;

       [JsonConverter(typeof(JNListConverter))]
       public List<SeaOrderJoinAddOrderItemListRes> orderItemList
        {
          get{return OrderItemList;}
          set{OrderItemList = value;}
        }
    }
}
