/*
 * Collects a supplier's promotion application for one call to
 * zalronia.application.promotion.apply: supplier identity, budget and region codes, the promotion
 * period, payment and invoice terms, and an HTML body with a signature. Each value is a string
 * held in a private field behind a camelCase property, and the response type is bound to
 * PromotionAddResponse through the AZalroniaRequest base. Validate passes thirteen of the twenty
 * values to ApiValidator.checkIsNull under the tag "selfmarkert.addpromotion", and the other seven
 * may stay null.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// Serialized as "applyPromotionApplication" and sent to zalronia.application.promotion.apply;
    /// amounts and dates are plain strings and are passed through unparsed.
    /// </summary>
    [JsonObject(Title="applyPromotionApplication")]
    public class PromotionAddRequest : AZalroniaRequest<PromotionAddResponse>
    {
        /// <summary>
        /// 供应商代码
        /// </summary>
        private string SupplierCode;
        /// <summary>
        /// 供应商分司
        /// </summary>
        private string SupplierBraComp;
        /// <summary>
        /// 供应商办事处
        /// </summary>
        private string SupplierOffice;
        /// <summary>
        /// SN编码
        /// </summary>
        private string SnCode;
        /// <summary>
        /// 供应商申请单号
        /// </summary>
        private string SupplierApplicationCode;
        /// <summary>
        /// 产品线
        /// </summary>
        private string ProductBrand;
        /// <summary>
        /// 预算科目编号
        /// </summary>
        private string ExpenseBudgetCode;
        /// <summary>
        /// 大区办事处编码
        /// </summary>
        private string AreaCopCode;
        /// <summary>
        /// 开始时间
        /// </summary>
        private string StartDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        private string EndDate;
        /// <summary>
        /// 促销活动名称
        /// </summary>
        private string PromotActivName;
        /// <summary>
        /// 促销协议内容
        /// </summary>
        private string PromotAgreementName;
        /// <summary>
        /// 应付小计
        /// </summary>
        private string PaymentLittleMount;
        /// <summary>
        /// 结算方式
        /// </summary>
        private string SettlementType;
        /// <summary>
        /// 开票日期
        /// </summary>
        private string InvoiceDate;
        /// <summary>
        /// 支付方式
        /// </summary>
        private string PayType;
        /// <summary>
        /// 发票内容
        /// </summary>
        private string InvoiceContent;
        /// <summary>
        /// 付款日期
        /// </summary>
        private string PayDate;
        /// <summary>
        /// html内容
        /// </summary>
        private string HtmlContent;
        /// <summary>
        /// 申请签名内容
        /// </summary>
        private string SignNatureContent;
        
        /// <summary>
        /// supplierCode, snCode and supplierApplicationCode all go to the validator. The
        /// supplierBraComp and supplierOffice values between them are not checked anywhere in this
        /// class.
        /// </summary>
        public String supplierCode {
            get { return SupplierCode; }
            set { this.SupplierCode = value; }
        }
        
        public String supplierBraComp {
            get { return SupplierBraComp; }
            set { this.SupplierBraComp = value; }
        }
        
        public String supplierOffice {
            get { return SupplierOffice; }
            set { this.SupplierOffice = value; }
        }
        
        public String snCode {
            get { return SnCode; }
            set { this.SnCode = value; }
        }
        
        public String supplierApplicationCode {
            get { return SupplierApplicationCode; }
            set { this.SupplierApplicationCode = value; }
        }
        
        public String productBrand {
            get { return ProductBrand; }
            set { this.ProductBrand = value; }
        }
        
        /// <summary>
        /// expenseBudgetCode is optional here, but areaCopCode after it is checked.
        /// </summary>
        public String expenseBudgetCode {
            get { return ExpenseBudgetCode; }
            set { this.ExpenseBudgetCode = value; }
        }
        
        public String areaCopCode {
            get { return AreaCopCode; }
            set { this.AreaCopCode = value; }
        }
        
        /// <summary>
        /// startDate and endDate are both checked for presence, but nothing orders them, so an end
        /// before the start goes out unchanged.
        /// </summary>
        public String startDate {
            get { return StartDate; }
            set { this.StartDate = value; }
        }
        
        public String endDate {
            get { return EndDate; }
            set { this.EndDate = value; }
        }
        
        public String promotActivName {
            get { return PromotActivName; }
            set { this.PromotActivName = value; }
        }
        
        /// <summary>
        /// promotAgreementName is the only promotion text that Validate skips; promotActivName
        /// before it is checked.
        /// </summary>
        public String promotAgreementName {
            get { return PromotAgreementName; }
            set { this.PromotAgreementName = value; }
        }
        
        /// <summary>
        /// paymentLittleMount is a string, so the amount's decimal format is whatever the caller
        /// writes. Validate only hands it to checkIsNull.
        /// </summary>
        public String paymentLittleMount {
            get { return PaymentLittleMount; }
            set { this.PaymentLittleMount = value; }
        }
        
        public String settlementType {
            get { return SettlementType; }
            set { this.SettlementType = value; }
        }
        
        /// <summary>
        /// invoiceDate and payType are optional, while invoiceContent and payDate are checked, so
        /// the invoice terms can be sent with content but no invoice date.
        /// </summary>
        public String invoiceDate {
            get { return InvoiceDate; }
            set { this.InvoiceDate = value; }
        }
        
        public String payType {
            get { return PayType; }
            set { this.PayType = value; }
        }
        
        public String invoiceContent {
            get { return InvoiceContent; }
            set { this.InvoiceContent = value; }
        }
        
        public String payDate {
            get { return PayDate; }
            set { this.PayDate = value; }
        }
        
        /// <summary>
        /// htmlContent is checked and carried as a plain string; nothing in this class looks at its
        /// markup or length. signNatureContent after it is optional.
        /// </summary>
        public String htmlContent {
            get { return HtmlContent; }
            set { this.HtmlContent = value; }
        }
        
        public String signNatureContent {
            get { return SignNatureContent; }
            set { this.SignNatureContent = value; }
        }
        
        /// <summary>
        /// The method name calls the operation application.promotion.apply, while the JSON title
        /// and the validation tag each name it differently, so each has to be changed on its own.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.application.promotion.apply";
        }

        /// <summary>
        /// Checks follow field order and skip the seven optional fields. Each call repeats the
        /// property name as a string, so renaming a property needs this argument changed too.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarkert.addpromotion","supplierCode", supplierCode);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","snCode", snCode);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","supplierApplicationCode", supplierApplicationCode);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","productBrand", productBrand);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","areaCopCode", areaCopCode);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","startDate", startDate);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","endDate", endDate);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","promotActivName", promotActivName);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","paymentLittleMount", paymentLittleMount);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","settlementType", settlementType);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","invoiceContent", invoiceContent);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","payDate", payDate);
            ApiValidator.checkIsNull("selfmarkert.addpromotion","htmlContent", htmlContent);
        }
    }
}
