/*
 * Carries a delivery reservation as a header plus a list of detail lines, the same head-and-detail
 * shape as the settlement and rebate applications. GetAppMethod returns
 * "zalronia.delivery.reserve". Unlike those two requests, Validate here checks neither part.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 提交配送预约单
    /// </summary>
    [JsonObject(Title = "deliveryReserve")]
    public class DeliveryReserveAddRequest: AZalroniaRequest<DeliveryReserveAddResponse>
    {
        private teltero.Models.CustomSelfmarketModel.DeliveryReserveAddDeliveryHeadReq DeliveryHead;
        /// <summary>
        /// Detail lines are stored as the caller's list reference. A null or empty list passes
        /// through unchanged.
        /// </summary>
        private List<teltero.Models.CustomSelfmarketModel.DeliveryReserveAddDeliveryDetailReq> DeliveryDetail;
        /// <summary>
        /// 预约单抬头
        /// </summary> 
        public teltero.Models.CustomSelfmarketModel.DeliveryReserveAddDeliveryHeadReq deliveryHead { get { return this.DeliveryHead; } set { this.DeliveryHead = value; } }

        /// <summary>
        /// 预约单明细
        /// </summary> 
        public List<teltero.Models.CustomSelfmarketModel.DeliveryReserveAddDeliveryDetailReq> deliveryDetail { get { return this.DeliveryDetail; } set { this.DeliveryDetail = value; } }


        public override string GetAppMethod()
        {
            return "zalronia.delivery.reserve";
        }

        public override void Validate() {
        }

    }
}
