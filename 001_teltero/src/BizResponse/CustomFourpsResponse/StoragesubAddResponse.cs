using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// StoragesubAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class StoragesubAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets status. 
        /// </summary>
        private String Status;
        
        /// <summary>
        /// All four values are strings from the reply; error_code is kept as text, not as a number.
        /// </summary>
        public String status
        {
            get { return this.Status;}
            set { this.Status = value; }
        }
        
        /// <summary>
        /// Gets or sets error_code. 
        /// </summary>
        private String Error_code;
        
        public String error_code
        {
            get { return this.Error_code;}
            set { this.Error_code = value; }
        }
        
        /// <summary>
        /// Gets or sets orderId. 
        /// </summary>
        private String OrderId;
        
        public String orderId
        {
            get { return this.OrderId;}
            set { this.OrderId = value; }
        }
        
        /// <summary>
        /// Gets or sets workId. 
        /// </summary>
        private String WorkId;
        
        public String workId
        {
            get { return this.WorkId;}
            set { this.WorkId = value; }
        }
        
    }
}
