/*
 * Query derived from ASelectZalroniaRequest for zalronia.logistics.task.query. It covers a time
 * window given as two strings, with the start documented as year-month-day hours:minutes:seconds.
 * It has the same members as LogisticsOutsourcetaskQueryRequest but a different title and method
 * name.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:物流任务查询(提供给协同物流，接口废弃，请使用suning.custom.logisticsorder.query） 
    /// </summary>
    [JsonObject(Title = "queryLogisticsTask")]
    public class LogisticsTaskQueryRequest : ASelectZalroniaRequest<LogisticsTaskQueryResponse>
    {

        /// <summary>
        /// 起始时间， 格式：yyyy-mm-dd hh:mm:ss
        /// </summary>
        private string StartTime;

        /// <summary>
        /// 结束时间 
        /// </summary>
        private string EndTime;


        /// <summary>
        /// 起始时间， 格式：yyyy-mm-dd hh:mm:ss
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set { this.StartTime = value; }
        }
        /// <summary>
        /// 结束时间 
        /// </summary>
        public string endTime
        {
            get { return this.EndTime; }
            set { this.EndTime = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.task.query";
        }

        /// <summary>
        /// The times are neither parsed nor compared here, and no limit on the window length is
        /// applied.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
