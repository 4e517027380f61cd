using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemDeleteResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemDeleteResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets succeFlag. 
        /// </summary>
        private String SucceFlag;
        
        /// <summary>
        /// A string flag, not a bool; its value is passed through unchanged.
        /// </summary>
        public String succeFlag
        {
            get { return this.SucceFlag;}
            set { this.SucceFlag = value; }
        }
        
    }
}
