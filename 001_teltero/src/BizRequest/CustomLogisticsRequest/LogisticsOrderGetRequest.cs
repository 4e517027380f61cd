/*
 * Request for zalronia.custom.logisticsorder.get that names one logistics order by its id (1 to 20
 * characters) and the express company code (1 to 10 characters). By its doc, when several
 * suppliers or carriers share a delivery, the id to send is the one from the main delivering
 * supplier.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// title:商家物流-查询物流订单 
    /// </summary>
    [JsonObject(Title = "getLogisticsOrder")]
    public class LogisticsOrderGetRequest : AZalroniaRequest<LogisticsOrderGetResponse>
    {

        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20，如果该订单由两个及以上供应商/承运商共同配送，取值为该订单主配送供应商生成的订单相关信息；否则为配送供应商/承运商生成的订单相关信息。
        /// </summary>
        private string LogisticOrderId;

        /// <summary>
        /// 物流公司编码，由物流系统提供，长度1-10
        /// </summary>
        private string LogisticExpressId;


        /// <summary>
        /// 协同物流生成的物流系统订单（主物流订单）编码，长度1-20，如果该订单由两个及以上供应商/承运商共同配送，取值为该订单主配送供应商生成的订单相关信息；否则为配送供应商/承运商生成的订单相关信息。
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
            return "zalronia.custom.logisticsorder.get";
        }

        /// <summary>
        /// Neither the presence nor the length of the two keys is checked here.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
