/*
 * Carries a list of QueryContract items in an ASelectZalroniaResponse subtype; the JsonConverter
 * attribute routes the property through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Util;
using teltero.Domain;
using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// ContractQueryResponse.
    /// </summary>
    public class ContractQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryContract
    	/// </summary>
    	private List<QueryContract> QueryContract;
		/// <summary>
		/// QueryContract
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryContract> queryContract
		{
			// Returns the field's list reference, so a caller that changes it changes this
			// response too.
			get { return QueryContract; }
			set { QueryContract = value; }
		}
		
    }
}
