/*
 * Carries a list of QueryStatementCode items in an ASelectZalroniaResponse subtype, and the
 * attribute makes Json.NET use JNListConverter for that property.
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
    /// StatementCodeQueryResponse.
    /// </summary>
    public class StatementCodeQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryStatementCode
    	/// </summary>
    	private List<QueryStatementCode> QueryStatementCode;
		/// <summary>
		/// QueryStatementCode
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryStatementCode> queryStatementCode
		{
			// Returns the stored list itself, so any change a caller makes also changes this
			// response.
			get { return QueryStatementCode; }
			set { QueryStatementCode = value; }
		}
		
    }
}
