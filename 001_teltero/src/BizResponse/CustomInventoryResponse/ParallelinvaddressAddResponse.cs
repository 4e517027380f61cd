using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomInventoryResponse
{
    /// <summary>
    /// ParallelinvaddressAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class ParallelinvaddressAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        /// <summary>
        /// Raw result text, unparsed.
        /// </summary>
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
    }
}
