/*
 * Carries a list of QueryAllotForm items in an ASelectZalroniaResponse subtype, with Json.NET
 * using JNListConverter for the queryAllotForm property.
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
    /// AllotFormQueryResponse.
    /// </summary>
    public class AllotFormQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryAllotForm
    	/// </summary>
    	private List<QueryAllotForm> QueryAllotForm;
		/// <summary>
		/// QueryAllotForm
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryAllotForm> queryAllotForm
		{
			get { return QueryAllotForm; }
			// Stores the value as given; null is kept as null and is not replaced by an empty
			// list.
			set { QueryAllotForm = value; }
		}
		
    }
}
