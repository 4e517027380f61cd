using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.order.evaluate.get
	/// 订单评价详情获取
	/// </summary>
    public class OrderEvaluateGetResponse:AZalroniaResponse
    {
        /// <summary>
        /// 订单编码
        /// </summary>
        private string OrderCode;
        /// <summary>
        /// 订单编码
        /// </summary>
		public string orderCode
        {
            // The star ratings, times and flags below are all strings; the shown code does no
            // numeric or date parsing.
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        private string ProductName;
        /// <summary>
        /// 商品名称
        /// </summary>
		public string productName
        {
            get { return ProductName; }
            set { ProductName = value; }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 商品编码
        /// </summary>
		public string productCode
        {
            get { return ProductCode; }
            set { ProductCode = value; }
        }
        /// <summary>
        /// 服务星级
        /// </summary>
        private string CustStar;
        /// <summary>
        /// 服务星级
        /// </summary>
		public string custStar
        {
            // Star values stay strings; convert them at the point of use.
            get { return CustStar; }
            set { CustStar = value; }
        }
        /// <summary>
        /// 态度星级
        /// </summary>
        private string AttitudeStar;
        /// <summary>
        /// 态度星级
        /// </summary>
		public string attitudeStar
        {
            get { return AttitudeStar; }
            set { AttitudeStar = value; }
        }
        /// <summary>
        /// 发火速度
        /// </summary>
        private string DeliverySpeedStar;
        /// <summary>
        /// 发火速度
        /// </summary>
		public string deliverySpeedStar
        {
            // The existing summary is garbled, but the name marks this as the delivery speed star
            // rating.
            get { return DeliverySpeedStar; }
            set { DeliverySpeedStar = value; }
        }
        /// <summary>
        /// 用户名称
        /// </summary>
        private string UserName;
        /// <summary>
        /// 用户名称
        /// </summary>
		public string userName
        {
            get { return UserName; }
            set { UserName = value; }
        }
        /// <summary>
        /// 评价内容
        /// </summary>
        private string CustEvaluateContent;
        /// <summary>
        /// 评价内容
        /// </summary>
		public string custEvaluateContent
        {
            get { return CustEvaluateContent; }
            set { CustEvaluateContent = value; }
        }
        /// <summary>
        /// 评价时间
        /// </summary>
        private string CustEvaluateTime;
        /// <summary>
        /// 评价时间
        /// </summary>
		public string custEvaluateTime
        {
            get { return CustEvaluateTime; }
            set { CustEvaluateTime = value; }
        }
        /// <summary>
        /// 评价id
        /// </summary>
        private string CustEvaluateId;
        /// <summary>
        /// 评价id
        /// </summary>
		public string custEvaluateId
        {
            // The initial review and the follow-up review each carry their own content, time and
            // id fields.
            get { return CustEvaluateId; }
            set { CustEvaluateId = value; }
        }
        /// <summary>
        /// 评价内容
        /// </summary>
        private string CustAddEvaluateContent;
        /// <summary>
        /// 评价内容
        /// </summary>
		public string custAddEvaluateContent
        {
            // The existing summary repeats the wording of the initial review; this field holds the
            // follow-up review content.
            get { return CustAddEvaluateContent; }
            set { CustAddEvaluateContent = value; }
        }
        /// <summary>
        /// 评价时间
        /// </summary>
        private string CustAddEvaluateTime;
        /// <summary>
        /// 评价时间
        /// </summary>
		public string custAddEvaluateTime
        {
            // The time of the follow-up review, kept as a string.
            get { return CustAddEvaluateTime; }
            set { CustAddEvaluateTime = value; }
        }
        /// <summary>
        /// 评价ID
        /// </summary>
        private string CustAddEvaluateId;
        /// <summary>
        /// 评价ID
        /// </summary>
		public string custAddEvaluateId
        {
            // The id of the follow-up review, distinct from custEvaluateId.
            get { return CustAddEvaluateId; }
            set { CustAddEvaluateId = value; }
        }
        /// <summary>
        /// 商家回复内容
        /// </summary>
        private string ShopReplyContent;
        /// <summary>
        /// 商家回复内容
        /// </summary>
		public string shopReplyContent
        {
            get { return ShopReplyContent; }
            set { ShopReplyContent = value; }
        }
        /// <summary>
        /// 商家回复时间
        /// </summary>
        private string ShopReplyTime;
        /// <summary>
        /// 商家回复时间
        /// </summary>
		public string shopReplyTime
        {
            get { return ShopReplyTime; }
            set { ShopReplyTime = value; }
        }
        /// <summary>
        /// 商家回复ID
        /// </summary>
        private string ShopReplyId;
        /// <summary>
        /// 商家回复ID
        /// </summary>
		public string shopReplyId
        {
            get { return ShopReplyId; }
            set { ShopReplyId = value; }
        }
        /// <summary>
        /// 是否可以回复
        /// </summary>
        private string ShopCanReply;
        /// <summary>
        /// 是否可以回复
        /// </summary>
		public string shopCanReply
        {
            // A string flag, not a bool; compare its text rather than casting it.
            get { return ShopCanReply; }
            set { ShopCanReply = value; }
        }

    }
}
