using System;
using teltero.BizResponse;

namespace teltero.BizResponse.CustomFourpsResponse
{
    /// <summary>
    /// CelStorageSubAddResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class CelStorageSubAddResponse : AZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets appointOrderId. 
        /// </summary>
        private String AppointOrderId;
        
        /// <summary>
        /// Both fields are plain strings taken from the reply; a missing field leaves the property
        /// null.
        /// </summary>
        public String appointOrderId
        {
            get { return this.AppointOrderId;}
            set { this.AppointOrderId = value; }
        }
        
        /// <summary>
        /// Gets or sets result. 
        /// </summary>
        private String Result;
        
        public String result
        {
            get { return this.Result;}
            set { this.Result = value; }
        }
        
    }
}
