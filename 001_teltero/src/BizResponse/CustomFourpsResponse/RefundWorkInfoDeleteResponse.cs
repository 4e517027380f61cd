using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// RefundWorkInfoDeleteResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class RefundWorkInfoDeleteResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets status. 
        /// </summary>
        private String Status;
        
        /// <summary>
        /// Raw status text with no mapping to an enum.
        /// </summary>
        public String status
        {
            get { return this.Status;}
            set { this.Status = value; }
        }
        
    }
}
