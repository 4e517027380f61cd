namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// Complaint summary. complaintReason and complaintStatus are code strings with the values
    /// listed below, and are not enums. An unlisted code still deserializes.
    /// </summary>
    public class GetComplaint
    {
        private string OrderCode;
        /// <summary>
        /// 【字段含义】
        ///订单编号
        ///【最大长度】
        ///32
        /// </summary>
        public string orderCode
        {
            get { return OrderCode; }
            set { OrderCode = value; }
        }
        private string OrderLineNumber;
        /// <summary>
        /// 【字段含义】
        ///订单条目号
        ///【最大长度】
        ///32
        /// </summary>
        public string orderLineNumber
        {
            get { return OrderLineNumber; }
            set { OrderLineNumber = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///SPU
        ///【最大长度】
        ///32
        /// </summary>
        private string ProductCode;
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
        ///128
        /// </summary>
        public string productName
        {
            get { return ProductName; }
            set { ProductName = value; }
        }
        private string ComplaintReason;
        /// <summary>
        /// 【取值范围】
        ///CR001	发货不及时
        ///CR002	不发货
        ///CR003	收到次品/假冒品
        ///CR004	少件/漏发
        ///CR005	其他
        ///【最大长度】
        ///32
        /// </summary>
        public string complaintReason
        {
            get { return ComplaintReason; }
            set { ComplaintReason = value; }
        }
        private string ComplaintDesc;
        /// <summary>
        /// 【字段含义】
        ///申诉描述
        ///【最大长度】
        ///256
        /// </summary>
        public string complaintDesc
        {
            get { return ComplaintDesc; }
            set { ComplaintDesc = value; }
        }
        private string ComplaintName;
        /// <summary>
        /// 【字段含义】
        ///申诉原因描述
        ///【最大长度】
        ///32
        /// </summary>
        public string complaintName
        {
            get { return ComplaintName; }
            set { ComplaintName = value; }
        }
        private string ComplaintStatus;
        /// <summary>
        /// 【取值范围】
        ///01	“等待供应商回应”；
        ///02	“等待客服介入”；
        ///03	“投诉已经撤销”；
        ///04	“客服处理中”；
        ///05	“投诉各方已达成协议”；
        ///06	“投诉已经关闭”等。
        /// </summary>
        public string complaintStatus
        {
            get { return ComplaintStatus; }
            set { ComplaintStatus = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///期望截止时间
        ///【最大长度】
        ///8
        /// </summary>
        private string ComplaintReqTime;
        public string complaintReqTime
        {
            get { return ComplaintReqTime; }
            set { ComplaintReqTime = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///客服介入时间
        ///【最大长度】
        ///8
        /// </summary>
        private string ComplaintTimeOut;
        public string complaintTimeOut
        {
            get { return ComplaintTimeOut; }
            set { ComplaintTimeOut = value; }
        }
        /// <summary>
        /// 【字段含义】
        ///投诉编号
        ///【最大长度】
        ///40
        /// </summary>
        private string ComplaintCode;
        public string complaintCode
        {
            get { return ComplaintCode; }
            set { ComplaintCode = value; }
        }
    }
}
