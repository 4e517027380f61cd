/*
 * Request for zalronia.logistics.crossbuyprdcustdecl.get. It identifies its target by a logistics
 * order id and an order number, and the doc gives each a length of 1 to 20 characters.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomLogisticsResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    [JsonObject(Title = "getLogisticsCrossbuyPrdCustDecl")]
    public class GetLogisticsCrossbuyPrdCustDeclRequest : AZalroniaRequest<GetLogisticsCrossbuyPrdCustDeclResponse>
    {

        /// <summary>
        /// 货到任务id，     长度1-20
        /// </summary>
        private string LogisticOrderId;

        /// <summary>
        /// 物流系统订单ID（原传统订单号）,     长度1-20
        /// </summary>
        private string OrderNo;


        /// <summary>
        /// 货到任务id，     长度1-20
        /// </summary>
        public string logisticOrderId
        {
            get { return this.LogisticOrderId; }
            set { this.LogisticOrderId = value; }
        }
        /// <summary>
        /// 物流系统订单ID（原传统订单号）,     长度1-20
        /// </summary>
        public string orderNo
        {
            get { return this.OrderNo; }
            set { this.OrderNo = value; }
        }

        public override string GetAppMethod()
        {
            return "zalronia.logistics.crossbuyprdcustdecl.get";
        }

        /// <summary>
        /// No length or presence check is done here, so values outside the documented 1 to 20 range
        /// are not rejected by this class.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
