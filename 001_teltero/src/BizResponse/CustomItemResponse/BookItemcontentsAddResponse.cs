using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// BookItemcontentsAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class BookItemcontentsAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets applyTime. 
        /// </summary>
        private String ApplyTime;
        
        /// <summary>
        /// A time kept as text; applyCode is also returned as received.
        /// </summary>
        public String applyTime
        {
            get { return this.ApplyTime;}
            set { this.ApplyTime = value; }
        }
        
        /// <summary>
        /// Gets or sets applyCode. 
        /// </summary>
        private String ApplyCode;
        
        public String applyCode
        {
            get { return this.ApplyCode;}
            set { this.ApplyCode = value; }
        }
        
    }
}
