namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 创建外部订单
    /// </summary>
    public class OuterOrderAddOrderItemReq
    {
        /// <summary>
        /// 外部订单号
        /// </summary>
        string OrderId;
        /// <summary>
        /// 业务类型
        /// </summary>
        string BusinessType;
        /// <summary>
        /// 快递运送方式
        /// </summary>
        string ShipCondition;
        /// <summary>
        /// 快件价值
        /// </summary>
        string ExpressValue;
        /// <summary>
        /// 报关价值
        /// </summary>
        string AnnouncedValue;
        /// <summary>
        /// 价值单位
        /// </summary>
        string ValueUnit;
        /// <summary>
        /// 保价价值
        /// </summary>
        string InsuredValue;
        /// <summary>
        /// 是否返单
        /// </summary>
        string ReceiptBillFlag;
        /// <summary>
        /// 是否代收货款
        /// </summary>
        string CashonDeliveryType;
        /// <summary>
        /// 代收货款金额
        /// </summary>
        string CashonDeliveryValue;
        /// <summary>
        /// 签单返还类型
        /// </summary>
        string ReceiveCheckCode;
        /// <summary>
        /// 交货地点
        /// </summary>
        string DeliPoint;
        /// <summary>
        /// 区内/区间ing
        /// </summary>
        string HomeLanFlag;
        /// <summary>
        /// 行邮税款
        /// </summary>
        string TaxOnbaggage;
        /// <summary>
        /// 税款单位
        /// </summary>
        string TaxUnit;
        /// <summary>
        /// 建议揽件日期
        /// </summary>
        string PickupDate;
        /// <summary>
        /// 建议揽件时间
        /// </summary>
        string PickupTime;
        /// <summary>
        /// 期望配送日期
        /// </summary>
        string ExpectDate;
        /// <summary>
        /// 期望配送时间
        /// </summary>
        string ExpectTime;
        /// <summary>
        /// 计费客户
        /// </summary>
        string OrderCustomer;
        /// <summary>
        /// 优先级
        /// </summary>
        string PriorityGrade;
        /// <summary>
        /// 日均单量
        /// </summary>
        string CreateNumLes;
        /// <summary>
        /// 抓房时间
        /// </summary>
        string CreateTimeLes;
        /// <summary>
        /// 创建日期
        /// </summary>
        string CreateDateLes;
        /// <summary>
        /// Goods lines and partners are nested wrapper objects, not bare lists; this gives JSON of
        /// the form crossItems.crossItem and orderPartners.orderPartner.
        /// </summary>
        OuterOrderAddCrossItemsReq CrossItems;
        OuterOrderAddOrderPartnersReq OrderPartners;
        /// <summary>
        /// 外部订单号
        /// </summary>
        public string orderId
		{
		    // The caller's own order id; the add reply echoes it so results can be matched to
		    // requests.
		    get{ return OrderId;}
		    set{ OrderId = value;}
		}
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businessType
		{
		    get{ return BusinessType;}
		    set{ BusinessType = value;}
		}
        /// <summary>
        /// 快递运送方式
        /// </summary>
        public string shipCondition
		{
		    get{ return ShipCondition;}
		    set{ ShipCondition = value;}
		}
        /// <summary>
        /// 快件价值
        /// </summary>
        public string expressValue
		{
		    get{ return ExpressValue;}
		    set{ ExpressValue = value;}
		}
        /// <summary>
        /// 报关价值
        /// </summary>
        public string announcedValue
		{
		    get{ return AnnouncedValue;}
		    set{ AnnouncedValue = value;}
		}
        /// <summary>
        /// 价值单位
        /// </summary>
        public string valueUnit
		{
		    // This unit applies to the express, announced and insured values.
		    get{ return ValueUnit;}
		    set{ ValueUnit = value;}
		}
        /// <summary>
        /// 保价价值
        /// </summary>
        public string insuredValue
		{
		    get{ return InsuredValue;}
		    set{ InsuredValue = value;}
		}
        /// <summary>
        /// 是否返单
        /// </summary>
        public string receiptBillFlag
		{
		    get{ return ReceiptBillFlag;}
		    set{ ReceiptBillFlag = value;}
		}
        /// <summary>
        /// 是否代收货款
        /// </summary>
        public string cashonDeliveryType
		{
		    // The cash on delivery flag and its amount go together, and both are sent as text.
		    get{ return CashonDeliveryType;}
		    set{ CashonDeliveryType = value;}
		}
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public string cashonDeliveryValue
		{
		    get{ return CashonDeliveryValue;}
		    set{ CashonDeliveryValue = value;}
		}
        /// <summary>
        /// 签单返还类型
        /// </summary>
        public string receiveCheckCode
		{
		    get{ return ReceiveCheckCode;}
		    set{ ReceiveCheckCode = value;}
		}
        /// <summary>
        /// 交货地点
        /// </summary>
        public string deliPoint
		{
		    get{ return DeliPoint;}
		    set{ DeliPoint = value;}
		}
        /// <summary>
        /// 区内/区间
        /// </summary>
        public string homeLanFlag
		{
		    get{ return HomeLanFlag;}
		    set{ HomeLanFlag = value;}
		}
        /// <summary>
        /// 行邮税款
        /// </summary>
        public string taxOnbaggage
		{
		    get{ return TaxOnbaggage;}
		    set{ TaxOnbaggage = value;}
		}
        /// <summary>
        /// 税款单位
        /// </summary>
        public string taxUnit
		{
		    // The tax unit belongs to the baggage tax value above.
		    get{ return TaxUnit;}
		    set{ TaxUnit = value;}
		}
        /// <summary>
        /// 建议揽件日期
        /// </summary>
        public string pickupDate
		{
		    // Pickup and delivery each send the date and the time as separate strings.
		    get{ return PickupDate;}
		    set{ PickupDate = value;}
		}
        /// <summary>
        /// 建议揽件时间
        /// </summary>
        public string pickupTime
		{
		    get{ return PickupTime;}
		    set{ PickupTime = value;}
		}
        /// <summary>
        /// 期望配送日期
        /// </summary>
        public string expectDate
		{
		    get{ return ExpectDate;}
		    set{ ExpectDate = value;}
		}
        /// <summary>
        /// 期望配送时间
        /// </summary>
        public string expectTime
		{
		    get{ return ExpectTime;}
		    set{ ExpectTime = value;}
		}
        /// <summary>
        /// 计费客户
        /// </summary>
        public string orderCustomer
		{
		    get{ return OrderCustomer;}
		    set{ OrderCustomer = value;}
		}
        /// <summary>
        /// 优先级
        /// </summary>
        public string priorityGrade
		{
		    get{ return PriorityGrade;}
		    set{ PriorityGrade = value;}
		}
        /// <summary>
        /// 日均单量
        /// </summary>
        public string createNumLes
		{
		    // The Les-suffixed fields are plain strings sent as given, with no formatting or
		    // validation here.
		    get{ return CreateNumLes;}
		    set{ CreateNumLes = value;}
		}
        /// <summary>
        /// 抓房时间
        /// </summary>
        public string createTimeLes
		{
		    get{ return CreateTimeLes;}
		    set{ CreateTimeLes = value;}
		}
        /// <summary>
        /// 创建日期
        /// </summary>
        public string createDateLes
		{
		    get{ return CreateDateLes;}
		    set{ CreateDateLes = value;}
		}
        /// <summary>
        /// A null wrapper here leaves the goods lines out of the request.
        /// </summary>
        public OuterOrderAddCrossItemsReq crossItems
		{
		    get{ return CrossItems;}
		    set{ CrossItems = value;}
		}
        /// <summary>
        /// Each partner entry links to a goods line through its item number.
        /// </summary>
        public OuterOrderAddOrderPartnersReq orderPartners
		{
		    get{ return OrderPartners;}
		    set{ OrderPartners = value;}
		}
    }
}
