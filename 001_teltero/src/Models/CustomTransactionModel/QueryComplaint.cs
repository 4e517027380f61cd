/*
 * Describes one complaint against an order line, located by orderCode, orderLineNumber and
 * productCode and identified by complaintCode. All eleven properties are strings with no
 * validation or defaults, so a key missing from the input leaves its property null.
 */
namespace teltero.Models.CustomTransactionModel
{
    //投诉信息
    public class QueryComplaint
    {
        private string OrderCode;
        public string orderCode
        {
            get { return this.OrderCode; }
            set { this.OrderCode = value; }
        }
        private string OrderLineNumber;
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set { this.OrderLineNumber = value; }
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
        private string ComplaintReason;
        public string complaintReason
        {
            get { return this.ComplaintReason; }
            set { this.ComplaintReason = value; }
        }
        private string ComplaintDesc;
        public string complaintDesc
        {
            get { return this.ComplaintDesc; }
            set { this.ComplaintDesc = value; }
        }
        private string ComplaintName;
        public string complaintName
        {
            get { return this.ComplaintName; }
            set { this.ComplaintName = value; }
        }
        /// <summary>
        /// complaintStatus is an opaque string, and this class defines no set of allowed values for
        /// it.
        /// </summary>
        private string ComplaintStatus;
        public string complaintStatus
        {
            get { return this.ComplaintStatus; }
            set { this.ComplaintStatus = value; }
        }
        /// <summary>
        /// complaintReqTime and complaintTimeOut are kept as text, so no date format is enforced
        /// and this class never compares them. A caller that compares the two must parse both using
        /// one format.
        /// </summary>
        private string ComplaintReqTime;
        public string complaintReqTime
        {
            get { return this.ComplaintReqTime; }
            set { this.ComplaintReqTime = value; }
        }
        private string ComplaintTimeOut;
        public string complaintTimeOut
        {
            get { return this.ComplaintTimeOut; }
            set { this.ComplaintTimeOut = value; }
        }
        private string ComplaintCode;
        public string complaintCode
        {
            get { return this.ComplaintCode; }
            set { this.ComplaintCode = value; }
        }
    }
}
