/*
 * Request for zalronia.custom.logisticsstatus.get, which its doc describes as pushing a logistics
 * status again. It takes the same two keys as LogisticsOrderGetRequest: an order id of 1 to 20
 * characters and an express company code of 1 to 10 characters.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:商家物流-再推送物流状态 
    /// </summary>
    [JsonObject(Title = "getLogisticsStatus")]
    public class LogisticsStatusGetRequest : AZalroniaRequest<LogisticsStatusGetResponse>
    {

        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20
        /// </summary>
        private string LogisticOrderId;

        /// <summary>
        /// 物流公司编码，由物流系统提供，长度1-10
        /// </summary>
        private string LogisticExpressId;


        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20
        /// </summary>
        public string logisticOrderId
        {
            get { return this.LogisticOrderId; }
            set { this.LogisticOrderId = value; }
        }
        /// <summary>
        /// 物流公司编码，由物流系统提供，长度1-10
        /// </summary>
        public string logisticExpressId
        {
            get { return this.LogisticExpressId; }
            set { this.LogisticExpressId = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.custom.logisticsstatus.get";
        }

        /// <summary>
        /// No checks here, so both keys may be left unset.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
