/*
 * Query derived from ASelectZalroniaRequest for zalronia.logistics.outsourcetask.query. It takes a
 * start time and an end time as plain strings; the doc gives a date and time format for the start
 * and none for the end.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    [JsonObject(Title = "queryLogisticsOutsourceTask")]
    public class LogisticsOutsourcetaskQueryRequest : ASelectZalroniaRequest<LogisticsOutsourcetaskQueryResponse>
    {

        /// <summary>
        /// 起始时间， 格式：YYYY-MM-DD hh:mm:ss.Sss
        /// </summary>
        private string StartTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        private string EndTime;


        /// <summary>
        /// 起始时间， 格式：YYYY-MM-DD hh:mm:ss.Sss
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
            return "zalronia.logistics.outsourcetask.query";
        }

        /// <summary>
        /// Neither time is parsed or compared here, so an end time earlier than the start time is
        /// not caught.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
