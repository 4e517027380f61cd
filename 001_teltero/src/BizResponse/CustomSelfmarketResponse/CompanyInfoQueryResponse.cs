/*
 * Carries a list of QueryCompanyInfo items in an ASelectZalroniaResponse subtype, with Json.NET
 * using JNListConverter for the queryCompanyInfo property.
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
    /// CompanyInfoQueryResponse.
    /// </summary>
    public class CompanyInfoQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// 公司文档信息
    	/// </summary>
    	private List<QueryCompanyInfo> QueryCompanyInfo;
		/// <summary>
		/// 公司文档信息
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryCompanyInfo> queryCompanyInfo
		{
			get { return QueryCompanyInfo; }
			// Keeps whatever list is assigned, null included, without copying or checking it.
			set { QueryCompanyInfo = value; }
		}
		
    }
}
