using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// Same fields as the get request, but serialized as "queryOrderDetail" and sent to
    /// zalronia.fourps.orderdetail.query.
    /// </summary>
    [JsonObject(Title="queryOrderDetail")]
    public class OrderDetailQueryRequest : AZalroniaRequest<OrderDetailQueryResponse>
    {
        /// <summary>
        /// 订单类型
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
            // Only this method name tells this request apart from the get variant with the same
            // fields.
            return "zalronia.fourps.orderdetail.query";
        }

        /// <summary>
        /// All three fields are required here, as in the get request; leaving any of them null
        /// fails the check.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("fourps.queryorderdetail","orderSource", orderSource);
            ApiValidator.checkIsNull("fourps.queryorderdetail","cancelType", cancelType);
            ApiValidator.checkIsNull("fourps.queryorderdetail","outOrderId", outOrderId);
        }
    }
}
