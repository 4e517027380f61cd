/*
 * Request for zalronia.logistics.crossbuytask.get keyed by one logistics order id. It is the only
 * logistics request in this set whose Validate checks a field.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    [JsonObject(Title = "getLogisticsCrossbuyTask")]
    public class GetLogisticsCrossbuyTaskRequest : AZalroniaRequest<GetLogisticsCrossbuyTaskResponse>
    {

        /// <summary>
        /// 货到任务id，     长度0-20
        /// </summary>
        private string LogisticOrderId;


        /// <summary>
        /// 货到任务id，     长度0-20
        /// </summary>
        public string logisticOrderId
        {
            get { return this.LogisticOrderId; }
            set { this.LogisticOrderId = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.crossbuytask.get";
        }

        public override void Validate()
        {
            // The label passed is getLogisticsCrossbuyTask, which matches the JsonObject title
            // rather than the method name. The documented 0 to 20 length is not checked.
            teltero.Validators.ApiValidator.checkIsNull("getLogisticsCrossbuyTask", "logisticOrderId", logisticOrderId);
        }
    }
}
