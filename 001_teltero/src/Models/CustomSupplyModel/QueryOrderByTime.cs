/*
 * Wraps a single order number string, written under the key orderCode by default. It has the same
 * shape as QueryOrderCode.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSupplyModel
{
   public class QueryOrderByTime
    {
       /// <summary>
       /// SOP订单号
       /// </summary>
       private string OrderCode;

        public string orderCode
        {
          get{return OrderCode;}
          set{OrderCode = value;}
        }
    }
}
