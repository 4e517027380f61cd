using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFwsResponse
{
    /// <summary>
    /// DetectionFormAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class DetectionFormAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        /// <summary>
        /// Raw result text passed through unchanged.
        /// </summary>
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
    }
}
