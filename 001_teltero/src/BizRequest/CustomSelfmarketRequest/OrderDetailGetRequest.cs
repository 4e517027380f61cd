using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// Serializes under the title "getOrderDetail" and calls the remote method
    /// zalronia.fourps.orderdetail.get; every field below is checked in Validate, so all three must
    /// be set before the request is sent.
    /// </summary>
    [JsonObject(Title="getOrderDetail")]
    public class OrderDetailGetRequest : AZalroniaRequest<OrderDetailGetResponse>
    {
        /// <summary>
        /// 1: 快递订单, 2: 服务类订单
        /// </summary>
        private string OrderSource;
        /// <summary>
        /// J0: 用户取消，J1: 缺货不发货, J2: 退货退款, J3: 满1元包邮，费用由平台承担, J4: 送货上门操作取消, J5: 未分配送人员导致取消, C0: 用户取消, C1: 缺货, C2: 重复额
        /// </summary>
        private string CancelType;
        /// <summary>
        /// 合作伙伴订单ID
        /// </summary>
        private string OutOrderId;
        
        public String orderSource {
            get { return OrderSource; }
            set { this.OrderSource = value; }
        }
        
        public String cancelType {
            get { return CancelType; }
            set { this.CancelType = value; }
        }
        
        public String outOrderId {
            get { return OutOrderId; }
            set { this.OutOrderId = value; }
        }
        
        public override string GetAppMethod()
        {
            // This string picks the remote method; it differs from the query variant only in the
            // last segment, so the two must not be swapped.
            return "zalronia.fourps.orderdetail.get";
        }

        /// <summary>
        /// The first argument is the label used when a check fails; the second must match the
        /// property name so the message points at the right field.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("fourps.getorderdetail","orderSource", orderSource);
            ApiValidator.checkIsNull("fourps.getorderdetail","cancelType", cancelType);
            ApiValidator.checkIsNull("fourps.getorderdetail","outOrderId", outOrderId);
        }
    }
}
