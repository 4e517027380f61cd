/*
 * Holds the order-level details of a query-feedback reply as strings. Each lower-camel-case
 * property is a plain accessor over the matching private field with a capital first letter.
 * Amounts, flags, dates and times are all kept as text with no parsing or range checks, so a
 * yes/no flag or a money value is only as valid as what was stored in it.
 */
namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// The only unit field is valueUnit, so cashOnDeliveryValue, announcedValue and insuredValue
    /// carry no unit of their own here.
    /// </summary>
    public class LogisticsOutsourcetaskQueryFeedBackImformationRes
    {
        /// <summary>
        /// 费用单位
        /// </summary>
        string ValueUnit;
        /// <summary>
        /// 关联付款单号
        /// </summary>
        string RelatedPaymentOrderId;
        /// <summary>
        /// 时间
        /// </summary>
        string ExpectTime;
        /// <summary>
        /// 代收货款金额
        /// </summary>
        string CashOnDeliveryValue;
        /// <summary>
        /// 统一支付流水号
        /// </summary>
        string TogetherPaymentId;
        /// <summary>
        /// 苏宁物流订单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 声明价值
        /// </summary>
        string AnnouncedValue;
        /// <summary>
        /// 业务类型
        /// </summary>
        string BusinessType;
        /// <summary>
        /// 是否代收货款
        /// </summary>
        string CashOnDeliveryType;
        /// <summary>
        /// 备注
        /// </summary>
        string Note;
        /// <summary>
        /// 日期
        /// </summary>
        string ExpectDate;
        /// <summary>
        /// 是否返单
        /// </summary>
        string ReceiptBillFlag;
        /// <summary>
        /// 保价价值
        /// </summary>
        string InsuredValue;
        public string valueUnit
		{
		    get{ return ValueUnit;}
		    set{ ValueUnit = value;}
		}
        public string relatedPaymentOrderId
		{
		    get{ return RelatedPaymentOrderId;}
		    set{ RelatedPaymentOrderId = value;}
		}
        /// <summary>
        /// expectTime and expectDate are stored separately. Combining them into one moment is left
        /// to the caller, and either can be null while the other is set.
        /// </summary>
        public string expectTime
		{
		    get{ return ExpectTime;}
		    set{ ExpectTime = value;}
		}
        /// <summary>
        /// No check ties cashOnDeliveryValue to cashOnDeliveryType, so an amount can be present
        /// while the flag says otherwise, or the reverse.
        /// </summary>
        public string cashOnDeliveryValue
		{
		    get{ return CashOnDeliveryValue;}
		    set{ CashOnDeliveryValue = value;}
		}
        public string togetherPaymentId
		{
		    get{ return TogetherPaymentId;}
		    set{ TogetherPaymentId = value;}
		}
        public string logisticsOrderId
		{
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        public string announcedValue
		{
		    get{ return AnnouncedValue;}
		    set{ AnnouncedValue = value;}
		}
        public string businessType
		{
		    get{ return BusinessType;}
		    set{ BusinessType = value;}
		}
        public string cashOnDeliveryType
		{
		    get{ return CashOnDeliveryType;}
		    set{ CashOnDeliveryType = value;}
		}
        public string note
		{
		    get{ return Note;}
		    set{ Note = value;}
		}
        public string expectDate
		{
		    get{ return ExpectDate;}
		    set{ ExpectDate = value;}
		}
        public string receiptBillFlag
		{
		    get{ return ReceiptBillFlag;}
		    set{ ReceiptBillFlag = value;}
		}
        public string insuredValue
		{
		    get{ return InsuredValue;}
		    set{ InsuredValue = value;}
		}
        /// <summary>
        /// The empty constructor leaves every field null until its setter runs.
        /// </summary>
        public LogisticsOutsourcetaskQueryFeedBackImformationRes()
        {

        }
    }
}
