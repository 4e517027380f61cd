/*
 * Carries a list of QueryApprovalResult items in an ASelectZalroniaResponse subtype, and the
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
    /// ApprovalResultQueryResponse.
    /// </summary>
    public class ApprovalResultQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryApprovalResult
    	/// </summary>
    	private List<QueryApprovalResult> QueryApprovalResult;
		/// <summary>
		/// QueryApprovalResult
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryApprovalResult> queryApprovalResult
		{
			get { return QueryApprovalResult; }
			// No validation happens here: null or an empty list is stored exactly as passed.
			set { QueryApprovalResult = value; }
		}
		
    }
}
