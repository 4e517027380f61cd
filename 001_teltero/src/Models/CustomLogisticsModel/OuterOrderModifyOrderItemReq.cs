namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 更新外部订单
    /// </summary>
    public class OuterOrderModifyOrderItemReq
    {
        /// <summary>
        /// 苏宁物流单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 变更原因
        /// </summary>
        string ChangeReason;
        /// <summary>
        /// 变更标识
        /// </summary>
        string ChangeFlag;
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
        /// 是否代收货款
        /// </summary>
        string CashonDeliveryType;
        /// <summary>
        /// 代收货款金额
        /// </summary>
        string CashonDeliveryValue;
        /// <summary>
        /// 订单变更时间
        /// </summary>
        string ChangeDateTime;
        /// <summary>
        /// The modify request nests its goods and partners the same way the add request does,
        /// through wrapper objects.
        /// </summary>
        OuterOrderModifyCrossItemsReq CrossItems;
        OuterOrderModifyOrderPartnersReq OrderPartners;
        /// <summary>
        /// 苏宁物流单号
        /// </summary>
        public string logisticsOrderId
		{
		    // The order being changed is named by the service's logistics order id, not by the
		    // caller's own id.
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        /// <summary>
        /// 变更原因
        /// </summary>
        public string changeReason
		{
		    get{ return ChangeReason;}
		    set{ ChangeReason = value;}
		}
        /// <summary>
        /// 变更标识
        /// </summary>
        public string changeFlag
		{
		    // Change flag, reason and time are kept as text and sent exactly as set.
		    get{ return ChangeFlag;}
		    set{ ChangeFlag = value;}
		}
        /// <summary>
        /// 建议揽件日期
        /// </summary>
        public string pickupDate
		{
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
        /// 是否代收货款
        /// </summary>
        public string cashonDeliveryType
		{
		    // The cash on delivery flag and amount should change together.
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
        /// 订单变更时间
        /// </summary>
        public string changeDateTime
		{
		    get{ return ChangeDateTime;}
		    set{ ChangeDateTime = value;}
		}
        /// <summary>
        /// A null wrapper leaves the goods lines out of the request.
        /// </summary>
        public OuterOrderModifyCrossItemsReq crossItems
		{
		    get{ return CrossItems;}
		    set{ CrossItems = value;}
		}
        public OuterOrderModifyOrderPartnersReq orderPartners
		{
		    get{ return OrderPartners;}
		    set{ OrderPartners = value;}
		}
    }
}
