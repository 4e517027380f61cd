/*
 * Carries a list of QueryStatement items in an ASelectZalroniaResponse subtype; Json.NET handles
 * the queryStatement property through JNListConverter.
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
    /// StatementQueryResponse.
    /// </summary>
    public class StatementQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryStatement
    	/// </summary>
    	private List<QueryStatement> QueryStatement;
		/// <summary>
		/// QueryStatement
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryStatement> queryStatement
		{
			get { return QueryStatement; }
			// Keeps whatever value is assigned, null included, without copying or checking it.
			set { QueryStatement = value; }
		}
		
    }
}
