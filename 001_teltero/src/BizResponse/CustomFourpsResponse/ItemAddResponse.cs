using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// ItemAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ItemAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets succeFlag. 
        /// </summary>
        private String SucceFlag;
        
        /// <summary>
        /// A string flag, not a bool; compare the raw text rather than casting it.
        /// </summary>
        public String succeFlag
        {
            get { return this.SucceFlag;}
            set { this.SucceFlag = value; }
        }
        
        /// <summary>
        /// Gets or sets fpsCode. 
        /// </summary>
        private String FpsCode;
        
        public String fpsCode
        {
            get { return this.FpsCode;}
            set { this.FpsCode = value; }
        }
        
    }
}
