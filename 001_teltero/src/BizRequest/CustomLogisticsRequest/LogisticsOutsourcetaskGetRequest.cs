/*
 * Request for zalronia.logistics.outsourcetask.get keyed by one main logistics order id,
 * documented as 1 to 20 characters. Validate is empty, so the id's presence and length are not
 * checked here.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    [JsonObject(Title = "getLogisticsOutsourceTask")]
    public class LogisticsOutsourcetaskGetRequest : AZalroniaRequest<LogisticsOutsourcetaskGetResponse>
    {

        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20
        /// </summary>
        private string LogisticOrderId;


        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20
        /// </summary>
        public string logisticOrderId
        {
            get { return this.LogisticOrderId; }
            set { this.LogisticOrderId = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.outsourcetask.get";
        }

        public override void Validate()
        {
        }
    }
}
