/*
 * Builds a purchase order report query for zalronia.purchaseorderreport.query under the JSON title
 * "queryOrderReport", typed to PurchaseOrderReportQueryResponse through ASelectZalroniaRequest. It
 * shares the order code, date range and order type filters with the purchase order query and adds
 * supplierCode. Unlike that query, it hands some of its values to the validator.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    [JsonObject(Title="queryOrderReport")]
    public class PurchaseOrderReportQueryRequest : ASelectZalroniaRequest<PurchaseOrderReportQueryResponse>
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
        /// 供应商编码
        /// </summary>
        private string SupplierCode;
        /// <summary>
        /// 订单类型(1-物料类的订单 2-物料类的订单)
        /// </summary>
        private string OrderType;
        
        /// <summary>
        /// orderCode and orderType are optional; only the date range and the supplier code reach
        /// the validator.
        /// </summary>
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
        
        public String supplierCode {
            get { return SupplierCode; }
            set { this.SupplierCode = value; }
        }
        
        public String orderType {
            get { return OrderType; }
            set { this.OrderType = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.purchaseorderreport.query";
        }

        /// <summary>
        /// The three checks use the tag "selfmarket.querypurchaseorderreport". The dates are
        /// strings, and nothing checks their order or format.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarket.querypurchaseorderreport","startDate", startDate);
            ApiValidator.checkIsNull("selfmarket.querypurchaseorderreport","endDate", endDate);
            ApiValidator.checkIsNull("selfmarket.querypurchaseorderreport","supplierCode", supplierCode);
        }
    }
}
