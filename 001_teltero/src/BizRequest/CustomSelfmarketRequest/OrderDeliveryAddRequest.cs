/*
 * Carries a new service order for delivery. It holds the customer system's order ID and source,
 * scheduling choices, the receiver's address and contacts, a few extra flags and the product list.
 * GetAppMethod returns "zalronia.fourps.orderdelivery.add". Validate passes nine values to
 * ApiValidator.checkIsNull under "fourps.addorderdelivery": order ID, order source, province,
 * city, area, town, detailed address, receiver name and product list. Everything else is optional
 * as far as this class is concerned, including the schedule fields and both phone numbers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Response;
using teltero.Validators;

using teltero.BizResponse.CustomSelfmarketResponse;


namespace teltero.BizRequest.CustomSelfmarketRequest
{
    /// <summary>
    /// 新建服务订单
    /// </summary>
    [JsonObject(Title = "addOrderDelivery")]
    public class OrderDeliveryAddRequest: AZalroniaRequest<OrderDeliveryAddResponse>
    {
        private string OutOrderId;
        private string OrderSource;
        /// <summary>
        /// scheduleType and deliveryType hold code strings rather than enums, so values outside the
        /// documented codes are not rejected here.
        /// </summary>
        private string ScheduleType;
        private string DeliveryType;
        /// <summary>
        /// scheduleDay, scheduleStart and scheduleEnd are plain strings. Nothing here ties them to
        /// scheduleType or checks that the start precedes the end.
        /// </summary>
        private string ScheduleDay;
        private string ScheduleStart;
        private string ScheduleEnd;
        /// <summary>
        /// The address runs from zip code through province, city, area and town down to the
        /// detailed address. Validate checks all of these except the zip code.
        /// </summary>
        private string ReceiverZipCode;
        private string ReceiverProvince;
        private string ReceiverCity;
        private string ReceiverArea;
        private string ReceiverTown;
        private string ReceiverAddress;
        private string ReceiverName;
        /// <summary>
        /// Neither receiverMobile nor receiverPhone is required, so a request with no contact
        /// number is not rejected here.
        /// </summary>
        private string ReceiverMobile;
        private string ReceiverPhone;
        /// <summary>
        /// carCode, orderFlag and custSelectNumber are optional strings passed through without
        /// checks.
        /// </summary>
        private string CarCode;
        private string OrderFlag;
        private string CustSelectNumber;
        /// <summary>
        /// Validate hands only the list reference to checkIsNull; the product entries are not
        /// inspected in this class.
        /// </summary>
        private List<teltero.Models.CustomSelfmarketModel.OrderDeliveryAddOrderProductListReq> OrderProductList;
        /// <summary>
        /// 客户系统订单编号(必须)
        /// </summary> 
        public string outOrderId { get { return this.OutOrderId; } set { this.OutOrderId = value; } }

        /// <summary>
        /// 订单来源(必须)
        /// </summary> 
        public string orderSource { get { return this.OrderSource; } set { this.OrderSource = value; } }

        /// <summary>
        /// 配送单预约类型<br />1：时间段，2：指定时间
        /// </summary> 
        public string scheduleType { get { return this.ScheduleType; } set { this.ScheduleType = value; } }

        /// <summary>
        /// 配送方式<br />1：普通配送，2：急速送达（半小时达）3：当日达
        /// </summary> 
        public string deliveryType { get { return this.DeliveryType; } set { this.DeliveryType = value; } }

        /// <summary>
        /// 期望送货时间
        /// </summary> 
        public string scheduleDay { get { return this.ScheduleDay; } set { this.ScheduleDay = value; } }

        /// <summary>
        /// 期望送货开始时间
        /// </summary> 
        public string scheduleStart { get { return this.ScheduleStart; } set { this.ScheduleStart = value; } }

        /// <summary>
        /// 期望送货结束时间
        /// </summary> 
        public string scheduleEnd { get { return this.ScheduleEnd; } set { this.ScheduleEnd = value; } }

        /// <summary>
        /// 收货人邮政编码
        /// </summary> 
        public string receiverZipCode { get { return this.ReceiverZipCode; } set { this.ReceiverZipCode = value; } }

        /// <summary>
        /// 收货人省
        /// </summary> 
        public string receiverProvince { get { return this.ReceiverProvince; } set { this.ReceiverProvince = value; } }

        /// <summary>
        /// 收货人市
        /// </summary> 
        public string receiverCity { get { return this.ReceiverCity; } set { this.ReceiverCity = value; } }

        /// <summary>
        /// 收货人区
        /// </summary> 
        public string receiverArea { get { return this.ReceiverArea; } set { this.ReceiverArea = value; } }

        /// <summary>
        /// 收货人镇
        /// </summary> 
        public string receiverTown { get { return this.ReceiverTown; } set { this.ReceiverTown = value; } }

        /// <summary>
        /// 收货人详细地址
        /// </summary> 
        public string receiverAddress { get { return this.ReceiverAddress; } set { this.ReceiverAddress = value; } }

        /// <summary>
        /// 收货人姓名
        /// </summary> 
        public string receiverName { get { return this.ReceiverName; } set { this.ReceiverName = value; } }

        /// <summary>
        /// 收货人手机
        /// </summary> 
        public string receiverMobile { get { return this.ReceiverMobile; } set { this.ReceiverMobile = value; } }

        /// <summary>
        /// 收货人座机
        /// </summary> 
        public string receiverPhone { get { return this.ReceiverPhone; } set { this.ReceiverPhone = value; } }

        /// <summary>
        /// 车辆编码
        /// </summary> 
        public string carCode { get { return this.CarCode; } set { this.CarCode = value; } }

        /// <summary>
        /// 是否推送标识
        /// </summary> 
        public string orderFlag { get { return this.OrderFlag; } set { this.OrderFlag = value; } }

        /// <summary>
        /// 惠民购机卡号
        /// </summary> 
        public string custSelectNumber { get { return this.CustSelectNumber; } set { this.CustSelectNumber = value; } }

        /// <summary>
        /// 订单商品信息(必须)
        /// </summary> 
        public List<teltero.Models.CustomSelfmarketModel.OrderDeliveryAddOrderProductListReq> orderProductList { get { return this.OrderProductList; } set { this.OrderProductList = value; } }


        public override string GetAppMethod()
        {
            // As with the other fourps requests, the method name differs in form from the
            // validation label: "zalronia.fourps.orderdelivery.add" here versus
            // "fourps.addorderdelivery" in Validate.
            return "zalronia.fourps.orderdelivery.add";
        }

        public override void Validate() {
        // Checks run in a fixed order: order ID and source, then the address from province down to
        // detail, then the receiver name, and finally the product list.
        ApiValidator.checkIsNull("fourps.addorderdelivery", "outOrderId", outOrderId);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "orderSource", orderSource);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverProvince", receiverProvince);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverCity", receiverCity);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverArea", receiverArea);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverTown", receiverTown);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverAddress", receiverAddress);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "receiverName", receiverName);
        ApiValidator.checkIsNull("fourps.addorderdelivery", "orderProductList", orderProductList);
        }

    }
}
