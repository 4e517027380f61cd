/*
 * Pairs a booking date with one time slot on that date, both as strings. A date with several slots
 * needs one instance for each slot.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class ReserveDeleteMatchDataTimeListRes
    {
       /// <summary>
       /// 预约日期
       /// </summary>
       private string MatchDate;

        public string matchDate
        {
          get{return MatchDate;}
          set{MatchDate = value;}
        }
       /// <summary>
       /// 预约日期下的一个时间段
       /// </summary>
       private string MatchTime;

        public string matchTime
        {
          get{return MatchTime;}
          set{MatchTime = value;}
        }
    }
}
