/*
 * Carries a list of QueryApplication items in an ASelectZalroniaResponse subtype; Json.NET
 * processes the queryApplication property through JNListConverter.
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
    /// ApplicationQueryResponse.
    /// </summary>
    public class ApplicationQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryApplication
    	/// </summary>
    	private List<QueryApplication> QueryApplication;
		/// <summary>
		/// QueryApplication
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryApplication> queryApplication
		{
			// Returns the field's list reference unchanged, so callers share one list with this
			// response.
			get { return QueryApplication; }
			set { QueryApplication = value; }
		}
		
    }
}
