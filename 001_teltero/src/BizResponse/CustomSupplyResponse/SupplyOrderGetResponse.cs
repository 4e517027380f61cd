/*
 * Holds one order's full detail from the order-info query: buyer and delivery address, status,
 * remarks, invoice data, payment, and a list of line items. It derives from AZalroniaResponse, and
 * each field is a private PascalCase backing field behind a public camelCase property with a plain
 * get and set, so values leave exactly as they were assigned. All scalar values are strings, codes
 * and amounts included; only orderDetail is a list, and it alone is routed through
 * JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.Util;
using teltero.Parsers;
using teltero.Models.CustomSupplyModel;

namespace teltero.BizResponse.CustomSupplyResponse
{
    /// <summary>
    ///订单信息查询响应
    ///</summary>
    public class SupplyOrderGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// This is the only order identifier among the fields, so it is the value to log or match
        /// on when relating this response to others.
        /// </summary>
        private string OrderCode;
        /// <summary>
        ///拆分订单号
        ///</summary>
        public  string orderCode
        {
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        
        private string UserName;
        /// <summary>
        ///会员账号
        ///</summary>
        public  string userName
        {
            get { return UserName; }
            set { UserName = value; }
        }
        
        private string CustomerName;
        /// <summary>
        ///客户名称
        ///</summary>
        public  string customerName
        {
            get { return CustomerName; }
            set { CustomerName = value; }
        }
        
        /// <summary>
        /// The address comes in two parallel forms: codes here for province, city and district, and
        /// display names further down. The class does not keep them consistent, so a caller
        /// matching regions should stick to one form.
        /// </summary>
        private string ProvinceCode;
        /// <summary>
        ///收货人送货地址省编码
        ///</summary>
        public  string provinceCode
        {
            get { return ProvinceCode; }
            set { ProvinceCode = value; }
        }
        
        private string CityCode;
        /// <summary>
        ///收货人送货地址市编码
        ///</summary>
        public  string cityCode
        {
            get { return CityCode; }
            set { CityCode = value; }
        }
        
        private string DistrictCode;
        /// <summary>
        ///收货人送货地址县编码
        ///</summary>
        public  string districtCode
        {
            get { return DistrictCode; }
            set { DistrictCode = value; }
        }
        
        /// <summary>
        /// Free-text street address, separate from the region codes and names; nothing here splits
        /// or normalises it.
        /// </summary>
        private string CustomerAddress;
        /// <summary>
        ///收货人地址
        ///</summary>
        public  string customerAddress
        {
            get { return CustomerAddress; }
            set { CustomerAddress = value; }
        }
        
        private string MobNum;
        /// <summary>
        ///客户手机号码
        ///</summary>
        public  string mobNum
        {
            get { return MobNum; }
            set { MobNum = value; }
        }
        
        /// <summary>
        /// The time is unparsed text, so any date format must come from the caller; the class does
        /// no conversion.
        /// </summary>
        private string OrderSaleTime;
        /// <summary>
        ///商品销售时间
        ///</summary>
        public  string orderSaleTime
        {
            get { return OrderSaleTime; }
            set { OrderSaleTime = value; }
        }
        
        /// <summary>
        /// Because the mark can be negative, parse it as a signed integer: int.Parse("-1") gives
        /// -1, while an unsigned parse would fail on it.
        /// </summary>
        private string EvaluationMark;
        /// <summary>
        ///用户订单评价标记：1-好评；0-中评；-1-差评
        ///</summary>
        public  string evaluationMark
        {
            get { return EvaluationMark; }
            set { EvaluationMark = value; }
        }
        
        /// <summary>
        /// Kept alongside invoice below as an independent field; nothing here copies one into the
        /// other.
        /// </summary>
        private string InvoiceHead;
        /// <summary>
        ///发票抬头（已废弃）
        ///</summary>
        public  string invoiceHead
        {
            get { return InvoiceHead; }
            set { InvoiceHead = value; }
        }
        
        /// <summary>
        /// The status codes are signed and not contiguous, so a numeric parse must accept
        /// negatives, and a switch over them needs a default branch for codes it does not list.
        /// </summary>
        private string OrderTotalStatus;
        /// <summary>
        ///订单状态:(-11:处理失败 -10:3PL平台内部失败 -1:暂时不发 0:待资源处理  3:预下订单   2:正式订单  4:已打印物流单  6:已打印验货单  8:已出库  9:已送货  12:已退单  14:已签收  15:已取消  17:已回退  29:已转售价  39:已转入退货仓  91:正在等待商家同意退款  )
        ///</summary>
        public  string orderTotalStatus
        {
            get { return OrderTotalStatus; }
            set { OrderTotalStatus = value; }
        }
        
        /// <summary>
        /// The display names for province, city and district pair with the codes above but are set
        /// on their own, so either form can be null while the other is filled.
        /// </summary>
        private string ProvinceName;
        /// <summary>
        ///省名称
        ///</summary>
        public  string provinceName
        {
            get { return ProvinceName; }
            set { ProvinceName = value; }
        }
        
        private string CityName;
        /// <summary>
        ///市名称
        ///</summary>
        public  string cityName
        {
            get { return CityName; }
            set { CityName = value; }
        }
        
        private string DistrictName;
        /// <summary>
        ///区名称
        ///</summary>
        public  string districtName
        {
            get { return DistrictName; }
            set { DistrictName = value; }
        }
        
        /// <summary>
        /// The seller's free-text remark, kept apart from the buyer's remark just below; neither is
        /// trimmed or length-checked.
        /// </summary>
        private string SellerOrdRemark;
        /// <summary>
        ///销售方备注
        ///</summary>
        public  string sellerOrdRemark
        {
            get { return SellerOrdRemark; }
            set { SellerOrdRemark = value; }
        }
        
        private string BuyerOrdRemark;
        /// <summary>
        ///购买方备注
        ///</summary>
        public  string buyerOrdRemark
        {
            get { return BuyerOrdRemark; }
            set { BuyerOrdRemark = value; }
        }
        
        /// <summary>
        /// The invoice type code is text, so compare it as a string or parse it first; an unset
        /// type reads as null, not as the first code.
        /// </summary>
        private string InvoiceType;
        /// <summary>
        ///发票类型（0：增值税专用发票  1：增值税普通发票 ,2：电子发票）
        ///</summary>
        public  string invoiceType
        {
            get { return InvoiceType; }
            set { InvoiceType = value; }
        }
        
        /// <summary>
        /// One string does double duty, holding either the fixed no-invoice marker or the invoice
        /// head. Test for the marker before treating the value as a name.
        /// </summary>
        private string Invoice;
        /// <summary>
        ///不需要发票时：返回00000；需要时，返回发票抬头
        ///</summary>
        public  string invoice
        {
            get { return Invoice; }
            set { Invoice = value; }
        }
        
        /// <summary>
        /// The fields from here through account hold invoice registration details; nothing in the
        /// class ties their presence to invoiceType, so each may be null on its own.
        /// </summary>
        private string VatTaxpayerNumber;
        /// <summary>
        ///增值税纳税人识别号
        ///</summary>
        public  string vatTaxpayerNumber
        {
            get { return VatTaxpayerNumber; }
            set { VatTaxpayerNumber = value; }
        }
        
        private string RegisterAddress;
        /// <summary>
        ///发票注册地址
        ///</summary>
        public  string registerAddress
        {
            get { return RegisterAddress; }
            set { RegisterAddress = value; }
        }
        
        private string RegisterPhone;
        /// <summary>
        ///发票注册电话
        ///</summary>
        public  string registerPhone
        {
            get { return RegisterPhone; }
            set { RegisterPhone = value; }
        }
        
        private string Bank;
        /// <summary>
        ///发票开户银行
        ///</summary>
        public  string bank
        {
            get { return Bank; }
            set { Bank = value; }
        }
        
        private string Account;
        /// <summary>
        ///发票银行账户
        ///</summary>
        public  string account
        {
            get { return Account; }
            set { Account = value; }
        }
        
        /// <summary>
        /// The recipient fields say where the invoice is sent, separate from the delivery address
        /// above; the class keeps both sets without linking them.
        /// </summary>
        private string InvoiceRecipientAddress;
        /// <summary>
        ///发票收件人地址
        ///</summary>
        public  string invoiceRecipientAddress
        {
            get { return InvoiceRecipientAddress; }
            set { InvoiceRecipientAddress = value; }
        }
        
        private string InvoiceRecipientName;
        /// <summary>
        ///发票收件人姓名
        ///</summary>
        public  string invoiceRecipientName
        {
            get { return InvoiceRecipientName; }
            set { InvoiceRecipientName = value; }
        }
        
        /// <summary>
        /// Landline and mobile for the invoice recipient are two separate fields, and either may be
        /// null independently.
        /// </summary>
        private string InvoiceRecipientPhone;
        /// <summary>
        ///发票收件人座机
        ///</summary>
        public  string invoiceRecipientPhone
        {
            get { return InvoiceRecipientPhone; }
            set { InvoiceRecipientPhone = value; }
        }
        
        private string InvoiceRecipientHandPhone;
        /// <summary>
        ///发票收件人手机
        ///</summary>
        public  string invoiceRecipientHandPhone
        {
            get { return InvoiceRecipientHandPhone; }
            set { InvoiceRecipientHandPhone = value; }
        }
        
        /// <summary>
        /// The pay type is a numeric code held as text. Since the property accepts any string, a
        /// switch over it needs a default branch.
        /// </summary>
        private string PayType;
        /// <summary>
        ///订单支付方式(8:推广券支付,11:易付宝支付,26:多个礼品卡支付,4:礼品卡支付,1:银联支付,27:国美购物卡,7:多笔活动支付,10:网银支付,6:E购卡支付,5:手机话费支付,42:支付宝,40:微信，44：SCF支付，99：混合支付)
        ///</summary>
        public  string payType
        {
            get { return PayType; }
            set { PayType = value; }
        }
        
        /// <summary>
        /// The amount is text. If it uses a dot as separator, such as "199.50", parse it with
        /// CultureInfo.InvariantCulture to get 199.50m; a culture whose decimal separator is a
        /// comma would misread it.
        /// </summary>
        private string PayTotalAmount;
        /// <summary>
        ///付款总金额
        ///</summary>
        public  string payTotalAmount
        {
            get { return PayTotalAmount; }
            set { PayTotalAmount = value; }
        }
        
        /// <summary>
        /// The line items of the order. The attribute makes Json.NET use JNListConverter for this
        /// member, and the list stays null if never set.
        /// </summary>
        private List<SupplyOrderGetOrderDetailRes> OrderDetail;
        /// <summary>
        ///货品信息
        ///</summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<SupplyOrderGetOrderDetailRes> orderDetail
        {
            get { return OrderDetail; }
            set { OrderDetail = value; }
        }
        
    }
}
