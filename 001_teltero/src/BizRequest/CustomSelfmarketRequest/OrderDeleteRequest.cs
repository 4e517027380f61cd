/*
 * Builds the request that cancels a service order from a customer system. The order is identified
 * by its order source and outOrderId, and the request also carries a cancel type. GetAppMethod
 * returns "zalronia.fourps.order.delete", and Validate checks all three properties under
 * "fourps.deleteorder".
 */
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 取消订单(服务)
    /// </summary>
    [JsonObject(Title = "deleteOrder")]
    public class OrderDeleteRequest: AZalroniaRequest<OrderDeleteResponse>
    {
        /// <summary>
        /// orderSource and outOrderId share their names with properties of OrderDeliveryAddRequest,
        /// the fourps request that creates service orders.
        /// </summary>
        private string OrderSource;
        /// <summary>
        /// cancelType is free text; no set of allowed values is enforced here.
        /// </summary>
        private string CancelType;
        private string OutOrderId;
        /// <summary>
        /// 订单来源(必须)
        /// </summary> 
        public string orderSource { get { return this.OrderSource; } set { this.OrderSource = value; } }

        /// <summary>
        /// 取消类型(必须)
        /// </summary> 
        public string cancelType { get { return this.CancelType; } set { this.CancelType = value; } }

        /// <summary>
        /// 客户系统订单编号(必须)
        /// </summary> 
        public string outOrderId { get { return this.OutOrderId; } set { this.OutOrderId = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.fourps.order.delete";
        }

        public override void Validate() {
        ApiValidator.checkIsNull("fourps.deleteorder", "orderSource", orderSource);
        ApiValidator.checkIsNull("fourps.deleteorder", "cancelType", cancelType);
        ApiValidator.checkIsNull("fourps.deleteorder", "outOrderId", outOrderId);
        }

    }
}
