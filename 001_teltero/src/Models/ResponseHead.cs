/*
 * Holds paging and message data for a response: the page number, the page count, the total size
 * and a return message.
 */
namespace teltero.Models
{
    public class ResponseHead
    {
        private int PageNo;
        public int pageNo
        {
            get { return this.PageNo; }
            set { this.PageNo = value; }
        }

        private int PageTotal;
        public int pageTotal
        {
            get { return this.PageTotal; }
            set { this.PageTotal = value; }
        }

        /// <summary>
        /// totalSize is a long while the page fields are int. All three default to 0 when their
        /// keys are missing.
        /// </summary>
        private long TotalSize;
        public long totalSize
        {
            get { return this.TotalSize; }
            set { this.TotalSize = value; }
        }

        private string ReturnMessage;
        public string returnMessage
        {
            get { return this.ReturnMessage; }
            set { this.ReturnMessage = value; }
        }

    }


   
}
