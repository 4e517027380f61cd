using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomItemResponse
{
    /// <summary>
    /// BookItemAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class BookItemAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets applyTime. 
        /// </summary>
        private String ApplyTime;
        
        /// <summary>
        /// A time kept as a string; parsing is left to the caller.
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
