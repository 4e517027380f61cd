/*
 * Request for zalronia.logistics.task.get keyed by one lading bill number, documented as 0 to 20
 * characters. Because that range starts at 0, an empty string is within it, and Validate adds no
 * check.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:获取物流任务(接口废弃，请使用suning.custom.logisticsorder.get) 
    /// </summary>
    [JsonObject(Title = "getLogisticsTask")]
    public class LogisticsTaskGetRequest : AZalroniaRequest<LogisticsTaskGetResponse>
    {

        /// <summary>
        /// 货单号:0-20
        /// </summary>
        private string LadingBill;


        /// <summary>
        /// 货单号:0-20
        /// </summary>
        public string ladingBill
        {
            get { return this.LadingBill; }
            set { this.LadingBill = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.task.get";
        }

        public override void Validate()
        {
        }
    }
}
