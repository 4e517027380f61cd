/*
 * Carries a list of Snserviceget items in an ASelectZalroniaResponse subtype; the attribute makes
 * Json.NET use JNListConverter for the snserviceget property.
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
    /// SNServiceQueryResponse.
    /// </summary>
    public class SNServiceQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// Snserviceget
    	/// </summary>
    	private List<Snserviceget> Snserviceget;
		/// <summary>
		/// Snserviceget
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<Snserviceget> snserviceget
		{
			// Returns the stored list reference unchanged, not a copy.
			get { return Snserviceget; }
			set { Snserviceget = value; }
		}
		
    }
}
