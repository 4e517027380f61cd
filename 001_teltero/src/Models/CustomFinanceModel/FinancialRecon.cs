using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace teltero.Models.CustomFinanceModel
{
    /// <summary>
    /// FinancialRecon Data Structure.
    /// </summary>
    [Serializable]
    public class FinancialRecon
    {
        
        /// <summary>
        /// Every amount and date is kept as a string, so callers parse them. The property names are
        /// the JSON keys.
        /// </summary>
        private string SaleOrderCode;
        /// <summary>
        /// 销售单号
        /// First added in version 1.0..
        /// </summary>
        public string saleOrderCode {get{return this.SaleOrderCode;} set{this.SaleOrderCode = value;}}
        
        /// <summary>
        /// The detail list is read through JNListConverter rather than the default list handling.
        /// It stays null when nothing is assigned.
        /// </summary>
        private List<FinancialReconDetail> FinancialReconDetail;
        /// <summary>
        /// 对账详情
        /// First added in version 1.0..
        /// </summary>
        [JsonConverter(typeof(JNListConverter<FinancialReconDetail>))]
        public List<FinancialReconDetail> financialReconDetail {get{return this.FinancialReconDetail;} set{this.FinancialReconDetail = value;}}
        
        private string OrderSubmitDate;
        /// <summary>
        /// 订单提交时间
        /// First added in version 1.0..
        /// </summary>
        public string orderSubmitDate {get{return this.OrderSubmitDate;} set{this.OrderSubmitDate = value;}}
    }

    /// <summary>
    /// FinancialRecon.FinancialReconDetail Data Structure.
    /// </summary>
    [Serializable]
    public class FinancialReconDetail
    {
        
        private string CommissionStatus;
        /// <summary>
        /// 佣金状态
        /// First added in version 1.0..
        /// </summary>
        public string commissionStatus {get{return this.CommissionStatus;} set{this.CommissionStatus = value;}}
        
        private string TransportationAmount;
        /// <summary>
        /// 运费交易金额
        /// First added in version 1.0..
        /// </summary>
        public string transportationAmount {get{return this.TransportationAmount;} set{this.TransportationAmount = value;}}
        
        private string ItemCode;
        /// <summary>
        /// 产品编码
        /// First added in version 1.0..
        /// </summary>
        public string itemCode {get{return this.ItemCode;} set{this.ItemCode = value;}}
        
        private string ProductName;
        /// <summary>
        /// 产品名称
        /// First added in version 1.0..
        /// </summary>
        public string productName {get{return this.ProductName;} set{this.ProductName = value;}}
        
        private string DiscountCode;
        /// <summary>
        /// 特价码
        /// First added in version 1.0..
        /// </summary>
        public string discountCode {get{return this.DiscountCode;} set{this.DiscountCode = value;}}
        
        private string ReceiptDate;
        /// <summary>
        /// 签收时间
        /// First added in version 1.0..
        /// </summary>
        public string receiptDate {get{return this.ReceiptDate;} set{this.ReceiptDate = value;}}
        
        private string ConProDate;
        /// <summary>
        /// 消保金收回时间
        /// First added in version 1.0..
        /// </summary>
        public string conProDate {get{return this.ConProDate;} set{this.ConProDate = value;}}
        
        /// <summary>
        /// The field name's casing differs from the property (salesOrderNum). Only the property
        /// name is used as the JSON key, so the field can be renamed freely.
        /// </summary>
        private string SaleSOrderNum;
        /// <summary>
        /// 销售单号
        /// First added in version 1.0..
        /// </summary>
        public string salesOrderNum {get{return this.SaleSOrderNum;} set{this.SaleSOrderNum = value;}}
        
        /// <summary>
        /// The field spelling AdCostDAte does not affect the JSON key, which comes from the
        /// property name adCostDate.
        /// </summary>
        private string AdCostDAte;
        /// <summary>
        /// 广告费收回时间
        /// First added in version 1.0..
        /// </summary>
        public string adCostDate {get{return this.AdCostDAte;} set{this.AdCostDAte = value;}}
        
        private string ConProOrder;
        /// <summary>
        /// 消费者保障金关联销售单号
        /// First added in version 1.0..
        /// </summary>
        public string conProOrder {get{return this.ConProOrder;} set{this.ConProOrder = value;}}
        
        private string ComPayDate;
        /// <summary>
        /// 销售佣金到账时间
        /// First added in version 1.0..
        /// </summary>
        public string comPayDate {get{return this.ComPayDate;} set{this.ComPayDate = value;}}
        
        /// <summary>
        /// The field casing does not match the property. Keep the property name unchanged, because
        /// it forms the key.
        /// </summary>
        private string ConsumerProteCtionFund;
        /// <summary>
        /// 消费者保障金
        /// First added in version 1.0..
        /// </summary>
        public string consumerProtectionFund {get{return this.ConsumerProteCtionFund;} set{this.ConsumerProteCtionFund = value;}}
        
        private string AdCost;
        /// <summary>
        /// 推广费
        /// First added in version 1.0..
        /// </summary>
        public string adCost {get{return this.AdCost;} set{this.AdCost = value;}}
        
        private string OrderStatus;
        /// <summary>
        /// 订单状态
        /// First added in version 1.0..
        /// </summary>
        public string orderStatus {get{return this.OrderStatus;} set{this.OrderStatus = value;}}
        
        /// <summary>
        /// The description says commission, while the name says sale amount. Go by the key.
        /// </summary>
        private string SaleAmount;
        /// <summary>
        /// 销售佣金
        /// First added in version 1.0..
        /// </summary>
        public string saleAmount {get{return this.SaleAmount;} set{this.SaleAmount = value;}}
        
        /// <summary>
        /// The trade amount is a string. Freight is held separately in transportationAmount.
        /// </summary>
        private string TransacTionAmounT;
        /// <summary>
        /// 交易金额
        /// First added in version 1.0..
        /// </summary>
        public string transactionAmount {get{return this.TransacTionAmounT;} set{this.TransacTionAmounT = value;}}
        
        private string ComPaymentCode;
        /// <summary>
        /// 结算单编号
        /// First added in version 1.0..
        /// </summary>
        public string comPaymentCode {get{return this.ComPaymentCode;} set{this.ComPaymentCode = value;}}
        
        private string AdCostOrder;
        /// <summary>
        /// 推广费关联销售单号
        /// First added in version 1.0..
        /// </summary>
        public string adCostOrder {get{return this.AdCostOrder;} set{this.AdCostOrder = value;}}
        
        private string UpdateTime;
        /// <summary>
        /// 更新时间
        /// First added in version 1.0..
        /// </summary>
        public string updateTime {get{return this.UpdateTime;} set{this.UpdateTime = value;}}
        
        private string OrderItemId;
        /// <summary>
        /// 订单子行ID
        /// First added in version 1.0..
        /// </summary>
        public string orderItemId {get{return this.OrderItemId;} set{this.OrderItemId = value;}}
        
        private string ProductCode;
        /// <summary>
        /// 货品编码
        /// First added in version 1.0..
        /// </summary>
        public string productCode {get{return this.ProductCode;} set{this.ProductCode = value;}}
        
    }
}
