/*
 * Wraps a single trade number string, written under the key b2cOrderNo by default. Its shape
 * matches QueryRejectedOrderCode.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSupplyModel
{
   public class QueryReOrderByTime
    {
       /// <summary>
       /// 交易单号
       /// </summary>
       private string B2cOrderNo;

        public string b2cOrderNo
        {
          get{return B2cOrderNo;}
          set{B2cOrderNo = value;}
        }
    }
}
