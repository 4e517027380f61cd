using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFactoryorderResponse
{
    /// <summary>
    /// OrderDeliverModifyResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class OrderDeliverModifyResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        /// <summary>
        /// Kept as a string so the raw value is returned unparsed; the base class is not shown, so
        /// how it relates to any status there is not stated.
        /// </summary>
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
        /// <summary>
        /// Gets or sets error_code. 
        /// </summary>
        private String Error_code;
        
        /// <summary>
        /// Held as text exactly as received; a missing field leaves it null.
        /// </summary>
        public String error_code
        {
            get { return this.Error_code;}
            set { this.Error_code = value; }
        }
        
    }
}
