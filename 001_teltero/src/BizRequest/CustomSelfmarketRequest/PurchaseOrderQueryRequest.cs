/*
 * Builds a purchase order search for zalronia.purchaseorder.query under the JSON title
 * "purchaseOrder", typed to PurchaseOrderQueryResponse through ASelectZalroniaRequest. All five
 * filters are optional strings, each stored in a private field behind a camelCase property.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="purchaseOrder")]
    public class PurchaseOrderQueryRequest : ASelectZalroniaRequest<PurchaseOrderQueryResponse>
    {
        /// <summary>
        /// 采购订单号
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 订单创建开始日期
        /// </summary>
        private string StartDate;
        /// <summary>
        /// 订单创建结束日期
        /// </summary>
        private string EndDate;
        /// <summary>
        /// 订单类型(1-物料类的订单 2-物料类的订单)
        /// </summary>
        private string OrderType;
        /// <summary>
        /// 订单状态1-已创建 2-部分确认 3-已发货 4-已取消 5-已收货完成 6 待发货（返利订单状态）
        /// </summary>
        private string OrderStatus;
        
        public String orderCode {
            get { return OrderCode; }
            set { this.OrderCode = value; }
        }
        
        public String startDate {
            get { return StartDate; }
            set { this.StartDate = value; }
        }
        
        public String endDate {
            get { return EndDate; }
            set { this.EndDate = value; }
        }
        
        /// <summary>
        /// orderType and orderStatus take codes listed in their field notes but are not checked, so
        /// any string passes through.
        /// </summary>
        public String orderType {
            get { return OrderType; }
            set { this.OrderType = value; }
        }
        
        public String orderStatus {
            get { return OrderStatus; }
            set { this.OrderStatus = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.purchaseorder.query";
        }

        /// <summary>
        /// Validate has an empty body, so the request can be built with any mix of null filters,
        /// including all five.
        /// </summary>
        public override void Validate()
        {
        }
    }
}
