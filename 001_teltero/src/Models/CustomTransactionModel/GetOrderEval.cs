/*
 * Holds one review record as fourteen string properties over private fields: order and product,
 * the buyer's review, a supplier reply, customer-service replies and a flag. Every value,
 * including times, rank and flag, is a string. No setter checks the lengths given in the
 * summaries, so over-long or null values are stored as given.
 */
namespace teltero.Models.CustomTransactionModel
{
    public class GetOrderEval
    {
        private string OrderCode;
        /// <summary>
        /// 【字段含义】
        ///订单号
        ///【最大长度】
        ///16
        /// </summary>
        public string orderCode
        {
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        private string ProductCode;
        /// <summary>
        /// 【字段含义】
        ///商品编码
        ///【最大长度】
        ///32
        /// </summary>
        public string productCode
        {
            get { return ProductCode; }
            set { ProductCode = value; }
        }
        private string ProductName;
        /// <summary>
        /// 【字段含义】
        ///商品名称
        ///【最大长度】
        ///64
        /// </summary>
        public string productName
        {
            get { return ProductName; }
            set { ProductName = value; }
        }
        private string ReviewContent;
        /// <summary>
        /// 【字段含义】
        ///评论内容
        ///【最大长度】
        ///1024
        /// </summary>
        public string reviewContent
        {
            get { return ReviewContent; }
            set { ReviewContent = value; }
        }
        /// <summary>
        /// reviewDttm and the other *Dttm values are text. Any date handling must parse them, and
        /// nothing here fills them in.
        /// </summary>
        private string ReviewDttm;
        /// <summary>
        /// 【字段含义】
        ///评论时间
        ///【最大长度】
        ///7
        /// </summary>
        public string reviewDttm
        {
            get { return ReviewDttm; }
            set { ReviewDttm = value; }
        }
        /// <summary>
        /// qualityRank is a string, so a rank such as "5" must be parsed before it can be compared
        /// numerically. Non-numeric text is kept.
        /// </summary>
        private string QualityRank;
        /// <summary>
        /// 【字段含义】
        ///评论评级
        ///【最大长度】
        ///2
        /// </summary>
        public string qualityRank
        {
            get { return QualityRank; }
            set { QualityRank = value; }
        }
        private string Nickname;
        /// <summary>
        /// 【字段含义】
        ///评论用户昵称
        ///【最大长度】
        ///512
        /// </summary>
        public string nickname
        {
            get { return Nickname; }
            set { Nickname = value; }
        }
        /// <summary>
        /// The supplier reply and its time are separate properties. Nothing keeps suplReviewDttm
        /// empty when suplReviewContent is empty, or the reverse.
        /// </summary>
        private string SuplReviewContent;
        /// <summary>
        /// 【字段含义】
        ///供应商回复评论内容
        ///【最大长度】
        ///1024
        /// </summary>
        public string suplReviewContent
        {
            get { return SuplReviewContent; }
            set { SuplReviewContent = value; }
        }
        private string SuplReviewDttm;
        /// <summary>
        /// 【字段含义】
        ///供应商回复评论时间
        ///【最大长度】
        ///7
        /// </summary>
        public string suplReviewDttm
        {
            get { return SuplReviewDttm; }
            set { SuplReviewDttm = value; }
        }
        private string ReplyContent;
        /// <summary>
        /// 【字段含义】
        ///客服回复买家评论内容
        ///【最大长度】
        ///1024
        /// </summary>
        public string replyContent
        {
            get { return ReplyContent; }
            set { ReplyContent = value; }
        }
        private string ReplyDttm;
        /// <summary>
        /// 【字段含义】
        ///客服回复买家评论时间
        ///【最大长度】
        ///7
        /// </summary>
        public string replyDttm
        {
            get { return ReplyDttm; }
            set { ReplyDttm = value; }
        }
        private string ReplySuplContent;
        /// <summary>
        /// 【字段含义】
        ///客服回复商家评论内容
        ///【最大长度】
        ///1024
        /// </summary>
        public string replySuplContent
        {
            get { return ReplySuplContent; }
            set { ReplySuplContent = value; }
        }
        /// <summary>
        /// The spelling replySulpDttm differs from suplReviewDttm above. Serializers use the
        /// property name as the key, so changing the spelling changes the key written.
        /// </summary>
        private string ReplySulpDttm;
        /// <summary>
        /// 【字段含义】
        ///客服回复商家评论时间
        ///【最大长度】
        ///7
        /// </summary>
        public string replySulpDttm
        {
            get { return ReplySulpDttm; }
            set { ReplySulpDttm = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///是否官网评论
        ///【最大长度】
        ///2
        /// </summary>
        private string ReplyableFlag;
        /// <summary>
        /// The summary for this value sits on the private ReplyableFlag field above. Tools that
        /// show doc comments attach it to that field, not to this public property.
        /// </summary>
        public string replyableFlag
        {
            get { return ReplyableFlag; }
            set { ReplyableFlag = value; }
        }
    }
}
