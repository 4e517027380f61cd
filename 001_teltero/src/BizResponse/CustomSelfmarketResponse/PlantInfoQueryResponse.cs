/*
 * Carries a list of QueryPlantInfo items in an ASelectZalroniaResponse subtype, with Json.NET
 * using JNListConverter for the queryPlantInfo property.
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
    /// PlantInfoQueryResponse.
    /// </summary>
    public class PlantInfoQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// QueryPlantInfo
    	/// </summary>
    	private List<QueryPlantInfo> QueryPlantInfo;
		/// <summary>
		/// QueryPlantInfo
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryPlantInfo> queryPlantInfo
		{
			get { return QueryPlantInfo; }
			// No check is made here: a null or empty list is stored exactly as passed.
			set { QueryPlantInfo = value; }
		}
		
    }
}
