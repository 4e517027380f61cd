using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemModifyResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemModifyResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets succeFlag. 
        /// </summary>
        private String SucceFlag;
        
        /// <summary>
        /// A string flag, passed through as received.
        /// </summary>
        public String succeFlag
        {
            get { return this.SucceFlag;}
            set { this.SucceFlag = value; }
        }
        
    }
}
