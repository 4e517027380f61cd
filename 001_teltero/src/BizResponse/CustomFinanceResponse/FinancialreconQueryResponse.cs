/*
 * Holds a list of FinancialRecon records as the payload of an ASelectZalroniaResponse subclass,
 * and the public property is the only way that list is set or read.
 */
using System;
using teltero.BizResponse;
using System.Collections.Generic;

using teltero.Models.CustomFinanceModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomFinanceResponse
{
    /// <summary>
    /// FinancialreconQueryResponse Data Structure. 
    /// </summary>
    [Serializable]

    public class FinancialreconQueryResponse : ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Gets or sets financialRecon. 
        /// </summary>
		 
        private List<FinancialRecon> FinancialRecon;
        
        /// <summary>
        /// Json.NET routes this property to JNListConverter instead of its default list logic.
        /// </summary>
        [JsonConverter(typeof(JNListConverter))]
        public List<FinancialRecon> financialRecon
        {
            get { return this.FinancialRecon;}
            // Stores the given list as is, with no check, so null is accepted.
            set { this.FinancialRecon = value; }
        }
        
    }
}
