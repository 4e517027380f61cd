/*
 * Query derived from ASelectZalroniaRequest for zalronia.custom.logisticsorder.query. It covers a
 * time window given as two strings that the doc says have millisecond precision.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:商家物流-查询物流订单信息(提供给协同物流) 
    /// </summary>
    [JsonObject(Title = "queryLogisticsOrder")]
    public class LogisticsOrderQueryRequest : ASelectZalroniaRequest<LogisticsOrderQueryResponse>
    {

        /// <summary>
        /// 起始时间，时间精度为毫秒，样例：2013-05-06 22:13:12.343，和endTime相减最多允许15天
        /// </summary>
        private string StartTime;

        /// <summary>
        /// 结束时间，时间精度为毫秒，样例：2013-05-06 23:13:12.343，和startTime相减最多允许15天
        /// </summary>
        private string EndTime;


        /// <summary>
        /// 起始时间，时间精度为毫秒，样例：2013-05-06 22:13:12.343，和endTime相减最多允许15天
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set { this.StartTime = value; }
        }
        /// <summary>
        /// 结束时间，时间精度为毫秒，样例：2013-05-06 23:13:12.343，和startTime相减最多允许15天
        /// </summary>
        public string endTime
        {
            get { return this.EndTime; }
            set { this.EndTime = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.logisticsorder.query";
        }

        /// <summary>
        /// The documented rule that endTime minus startTime is at most 15 days is not checked here.
        /// For example, a window from day 1 at 00:00 to day 17 at 00:00 spans 16 days, and this
        /// class does not reject it.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
