using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:商家物流-查询物流状态 
    /// </summary>
    [JsonObject(Title = "queryLogisticStatus")]
    public class LogisticsStatusQueryRequest : ASelectZalroniaRequest<LogisticsStatusQueryResponse>
    {

        /// <summary>
        /// 起始时间， 格式：yyyy-mm-dd hh:mm:ss。 20180701产品点击视为 
        /// </summary>
        private string StartTime;

        /// <summary>
        /// 结束时间， 格式：yyyy-mm-dd hh:mm:ss
        /// </summary>
        private string EndTime;

        /// <summary>
        /// 物流节点， 枚举DEPART 下传 EXECUTE 执行 FINISHED 完成
        /// </summary>
        private string OperationStatus;


        /// <summary>
        /// 起始时间， 格式：yyyy-mm-dd hh:mm:ss。 20180701产品点击视为 
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set { this.StartTime = value; }
        }
        /// <summary>
        /// 结束时间， 格式：yyyy-mm-dd hh:mm:ss
        /// </summary>
        public string endTime
        {
            get { return this.EndTime; }
            set { this.EndTime = value; }
        }
        /// <summary>
        /// 物流节点， 枚举DEPART 下传 EXECUTE 执行 FINISHED 完成
        /// </summary>
        public string operationStatus
        {
            // Accepts DEPART, EXECUTE or FINISHED per the summary. The value is not checked
            // against that set.
            get { return this.OperationStatus; }
            set { this.OperationStatus = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.logisticsstatus.query";
        }

        /// <summary>
        /// Performs no checks.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
