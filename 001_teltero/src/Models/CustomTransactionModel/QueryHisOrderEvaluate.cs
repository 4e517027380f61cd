/*
 * Holds one evaluation of a past order line: the customer's star ratings and text, a follow-up
 * evaluation, and the shop's reply, each text with its own time and id. It has the same seventeen
 * properties as QueryOrderEvaluate, with the same names in the same order, so one response shape
 * can be read into either type. A change made to one class and not the other makes their JSON
 * diverge.
 */
namespace teltero.Models.CustomTransactionModel
{
    // 历史订单评价信息查询接口返回
    public class QueryHisOrderEvaluate
    {
        private string OrderCode;
        public string orderCode
        {
            get { return this.OrderCode; }
            set { this.OrderCode = value; }
        }
        private string ProductName;
        public string productName
        {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }
        private string ProductCode;
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        /// <summary>
        /// custStar, attitudeStar and deliverySpeedStar are strings, so a rating such as "4" or
        /// "4.5" is neither range-checked nor parsed here.
        /// </summary>
        private string CustStar;
        public string custStar
        {
            get { return this.CustStar; }
            set { this.CustStar = value; }
        }
        private string AttitudeStar;
        public string attitudeStar
        {
            get { return this.AttitudeStar; }
            set { this.AttitudeStar = value; }
        }
        private string DeliverySpeedStar;
        public string deliverySpeedStar
        {
            get { return this.DeliverySpeedStar; }
            set { this.DeliverySpeedStar = value; }
        }
        private string UserName;
        public string userName
        {
            get { return this.UserName; }
            set { this.UserName = value; }
        }
        private string CustEvaluateContent;
        public string custEvaluateContent
        {
            get { return this.CustEvaluateContent; }
            set { this.CustEvaluateContent = value; }
        }
        private string CustEvaluateTime;
        public string custEvaluateTime
        {
            get { return this.CustEvaluateTime; }
            set { this.CustEvaluateTime = value; }
        }
        private string CustEvaluateId;
        public string custEvaluateId
        {
            get { return this.CustEvaluateId; }
            set { this.CustEvaluateId = value; }
        }
        /// <summary>
        /// The Add fields form a second content, time and id triple that follows the first
        /// evaluation. They are independent of the first triple and stay null when their keys are
        /// absent.
        /// </summary>
        private string CustAddEvaluateContent;
        public string custAddEvaluateContent
        {
            get { return this.CustAddEvaluateContent; }
            set { this.CustAddEvaluateContent = value; }
        }
        private string CustAddEvaluateTime;
        public string custAddEvaluateTime
        {
            get { return this.CustAddEvaluateTime; }
            set { this.CustAddEvaluateTime = value; }
        }
        private string CustAddEvaluateId;
        public string custAddEvaluateId
        {
            get { return this.CustAddEvaluateId; }
            set { this.CustAddEvaluateId = value; }
        }
        private string ShopReplyContent;
        public string shopReplyContent
        {
            get { return this.ShopReplyContent; }
            set { this.ShopReplyContent = value; }
        }
        private string ShopReplyTime;
        public string shopReplyTime
        {
            get { return this.ShopReplyTime; }
            set { this.ShopReplyTime = value; }
        }
        private string ShopReplyId;
        public string shopReplyId
        {
            get { return this.ShopReplyId; }
            set { this.ShopReplyId = value; }
        }
        /// <summary>
        /// shopCanReply is text rather than a bool, so the flag value is kept exactly as received.
        /// A caller tests it by string comparison, not as true or false.
        /// </summary>
        private string ShopCanReply;
        public string shopCanReply
        {
            get { return this.ShopCanReply; }
            set { this.ShopCanReply = value; }
        }
    }
}
