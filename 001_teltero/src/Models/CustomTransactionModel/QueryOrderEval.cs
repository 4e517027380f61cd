/*
 * Holds one review of an order line in a different shape from QueryOrderEvaluate. It has a single
 * qualityRank instead of three star ratings, uses Dttm suffixes instead of Time, and has no id
 * fields. The review, supplementary review, reply and supplementary reply each pair a content
 * string with a timestamp string, and replyableFlag is text as well.
 */
namespace teltero.Models.CustomTransactionModel
{
    //评价信息
    public class QueryOrderEval
    {
        private string OrderCode;
        public string orderCode
        {
            get { return this.OrderCode; }
            set { this.OrderCode = value; }
        }
        private string ProductCode;
        public string productCode
        {
            get { return this.ProductCode; }
            set { this.ProductCode = value; }
        }
        private string ProductName;
        public string productName
        {
            get { return this.ProductName; }
            set { this.ProductName = value; }
        }
        private string ReviewContent;
        public string reviewContent
        {
            get { return this.ReviewContent; }
            set { this.ReviewContent = value; }
        }
        private string ReviewDttm;
        public string reviewDttm
        {
            get { return this.ReviewDttm; }
            set { this.ReviewDttm = value; }
        }
        /// <summary>
        /// qualityRank stays a string, so its scale is not enforced here. A caller comparing ranks
        /// must parse them first.
        /// </summary>
        private string QualityRank;
        public string qualityRank
        {
            get { return this.QualityRank; }
            set { this.QualityRank = value; }
        }
        private string Nickname;
        public string nickname
        {
            get { return this.Nickname; }
            set { this.Nickname = value; }
        }
        private string SuplReviewContent;
        public string suplReviewContent
        {
            get { return this.SuplReviewContent; }
            set { this.SuplReviewContent = value; }
        }
        private string SuplReviewDttm;
        public string suplReviewDttm
        {
            get { return this.SuplReviewDttm; }
            set { this.SuplReviewDttm = value; }
        }
        private string ReplyContent;
        public string replyContent
        {
            get { return this.ReplyContent; }
            set { this.ReplyContent = value; }
        }
        private string ReplyDttm;
        public string replyDttm
        {
            get { return this.ReplyDttm; }
            set { this.ReplyDttm = value; }
        }
        private string ReplySuplContent;
        public string replySuplContent
        {
            get { return this.ReplySuplContent; }
            set { this.ReplySuplContent = value; }
        }
        /// <summary>
        /// The timestamp that goes with replySuplContent is named replySulpDttm, with its letters
        /// exactly as shown. The property name is the key, so renaming it to match its partner
        /// changes which key it reads.
        /// </summary>
        private string ReplySulpDttm;
        public string replySulpDttm
        {
            get { return this.ReplySulpDttm; }
            set { this.ReplySulpDttm = value; }
        }
        private string ReplyableFlag;
        public string replyableFlag
        {
            get { return this.ReplyableFlag; }
            set { this.ReplyableFlag = value; }
        }
    }
}
