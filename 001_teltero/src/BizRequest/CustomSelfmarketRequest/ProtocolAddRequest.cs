/*
 * Collects a supplier's protocol application for one call to zalronia.application.protocol.apply:
 * supplier identity, budget and region codes, contract details, a placement location, the
 * cooperation period, a staged monthly payment plan, settlement terms, and an HTML body with a
 * signature. Each value is a string in a private field, read and written through a camelCase
 * property, which is the key Newtonsoft writes by default. The response type is bound to
 * ProtocolAddResponse through the AZalroniaRequest base. Validate passes fourteen of the
 * twenty-six values to ApiValidator.checkIsNull under the tag "selfmarkert.addprotocol", and the
 * other twelve may stay null.
 */
using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.BizResponse;
using teltero.BizResponse.CustomSelfmarketResponse;

namespace teltero.BizRequest.CustomSelfmarketRequest 
{
    /// <summary>
    /// The JSON title "applyProtocolApplication", the method name and the validation tag are three
    /// separate strings that must be kept in step by hand.
    /// </summary>
    [JsonObject(Title="applyProtocolApplication")]
    public class ProtocolAddRequest : AZalroniaRequest<ProtocolAddResponse>
    {
        /// <summary>
        /// 供应商编码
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
        /// 预算科目编号
        /// </summary>
        private string ExpenseBudgetCode;
        /// <summary>
        /// 大区办事处
        /// </summary>
        private string AreaCopCode;
        /// <summary>
        /// 合作起始日期
        /// </summary>
        private string ContractDate;
        /// <summary>
        /// 合同编号
        /// </summary>
        private string ContractCode;
        /// <summary>
        /// 城市
        /// </summary>
        private string AdProtocolCity;
        /// <summary>
        /// 路段
        /// </summary>
        private string AdProtocolRode;
        /// <summary>
        /// 门店
        /// </summary>
        private string AdProtocolMarket;
        /// <summary>
        /// 位置
        /// </summary>
        private string AdProtocolBuilding;
        /// <summary>
        /// 位置代码
        /// </summary>
        private string AdProtocolArea;
        /// <summary>
        /// 合作起始日期
        /// </summary>
        private string StartDate;
        /// <summary>
        /// 合作结束日期
        /// </summary>
        private string EndDate;
        /// <summary>
        /// 月份小计金额；
        /// </summary>
        private string PaymentLittleMount;
        /// <summary>
        /// 首期月度费用
        /// </summary>
        private string FirstMonthAmount;
        /// <summary>
        /// 第二次付款月份
        /// </summary>
        private string SecondPayMonth;
        /// <summary>
        /// 次月度费用
        /// </summary>
        private string NextMonthAmount;
        /// <summary>
        /// 最后一次付款月份
        /// </summary>
        private string LastPayMonth;
        /// <summary>
        /// 末期月度费用
        /// </summary>
        private string LastMonthAmount;
        /// <summary>
        /// 结算方式
        /// </summary>
        private string SettlementType;
        /// <summary>
        /// 其它约定
        /// </summary>
        private string OtherProtocol;
        /// <summary>
        /// html内容
        /// </summary>
        private string HtmlContent;
        /// <summary>
        /// 申请签名内容
        /// </summary>
        private string SignNatureContent;
        
        /// <summary>
        /// supplierBraComp and supplierOffice, which follow supplierCode, are not validated, though
        /// supplierCode is.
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
        
        /// <summary>
        /// expenseBudgetCode is optional, while areaCopCode after it is checked.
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
        /// contractDate and contractCode are optional here, even though contractDate carries the
        /// same note as startDate, which is checked.
        /// </summary>
        public String contractDate {
            get { return ContractDate; }
            set { this.ContractDate = value; }
        }
        
        public String contractCode {
            get { return ContractCode; }
            set { this.ContractCode = value; }
        }
        
        /// <summary>
        /// All five location values, from adProtocolCity through adProtocolArea, go to the
        /// validator. Each is sent as given, with no lookup against any list of cities or stores.
        /// </summary>
        public String adProtocolCity {
            get { return AdProtocolCity; }
            set { this.AdProtocolCity = value; }
        }
        
        public String adProtocolRode {
            get { return AdProtocolRode; }
            set { this.AdProtocolRode = value; }
        }
        
        public String adProtocolMarket {
            get { return AdProtocolMarket; }
            set { this.AdProtocolMarket = value; }
        }
        
        public String adProtocolBuilding {
            get { return AdProtocolBuilding; }
            set { this.AdProtocolBuilding = value; }
        }
        
        public String adProtocolArea {
            get { return AdProtocolArea; }
            set { this.AdProtocolArea = value; }
        }
        
        /// <summary>
        /// startDate and endDate are checked strings with no ordering check, so a reversed period
        /// reaches the request unchanged.
        /// </summary>
        public String startDate {
            get { return StartDate; }
            set { this.StartDate = value; }
        }
        
        public String endDate {
            get { return EndDate; }
            set { this.EndDate = value; }
        }
        
        /// <summary>
        /// paymentLittleMount is checked, but the staged plan after it (the first, next and last
        /// month amounts and the second and last pay months) is entirely optional, and nothing here
        /// relates those amounts to the subtotal. For example, a request that sets only the
        /// subtotal leaves all five staged values null, and Validate never looks at them.
        /// </summary>
        public String paymentLittleMount {
            get { return PaymentLittleMount; }
            set { this.PaymentLittleMount = value; }
        }
        
        /// <summary>
        /// Amounts and months are strings, so their format is whatever the caller writes.
        /// </summary>
        public String firstMonthAmount {
            get { return FirstMonthAmount; }
            set { this.FirstMonthAmount = value; }
        }
        
        public String secondPayMonth {
            get { return SecondPayMonth; }
            set { this.SecondPayMonth = value; }
        }
        
        public String nextMonthAmount {
            get { return NextMonthAmount; }
            set { this.NextMonthAmount = value; }
        }
        
        public String lastPayMonth {
            get { return LastPayMonth; }
            set { this.LastPayMonth = value; }
        }
        
        public String lastMonthAmount {
            get { return LastMonthAmount; }
            set { this.LastMonthAmount = value; }
        }
        
        public String settlementType {
            get { return SettlementType; }
            set { this.SettlementType = value; }
        }
        
        /// <summary>
        /// otherProtocol is optional free text; htmlContent below it is checked, and
        /// signNatureContent is not.
        /// </summary>
        public String otherProtocol {
            get { return OtherProtocol; }
            set { this.OtherProtocol = value; }
        }
        
        public String htmlContent {
            get { return HtmlContent; }
            set { this.HtmlContent = value; }
        }
        
        public String signNatureContent {
            get { return SignNatureContent; }
            set { this.SignNatureContent = value; }
        }
        
        /// <summary>
        /// Like the promotion and privilege requests, the name follows
        /// application.&lt;kind&gt;.apply, and only the kind changes.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.application.protocol.apply";
        }

        /// <summary>
        /// There are fourteen checks in field order. Each passes the tag, the JSON property name
        /// and its current value, so renaming a property needs its string changed here too. The
        /// twelve optional values never reach the validator.
        /// </summary>
        public override void Validate()
        {
            ApiValidator.checkIsNull("selfmarkert.addprotocol","supplierCode", supplierCode);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","snCode", snCode);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","supplierApplicationCode", supplierApplicationCode);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","areaCopCode", areaCopCode);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","adProtocolCity", adProtocolCity);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","adProtocolRode", adProtocolRode);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","adProtocolMarket", adProtocolMarket);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","adProtocolBuilding", adProtocolBuilding);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","adProtocolArea", adProtocolArea);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","startDate", startDate);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","endDate", endDate);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","paymentLittleMount", paymentLittleMount);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","settlementType", settlementType);
            ApiValidator.checkIsNull("selfmarkert.addprotocol","htmlContent", htmlContent);
        }
    }
}
