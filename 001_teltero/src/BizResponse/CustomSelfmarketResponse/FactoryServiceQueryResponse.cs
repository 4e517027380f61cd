/*
 * Carries a list of Facserviceget items in an ASelectZalroniaResponse subtype, and Json.NET
 * handles the facserviceget property through JNListConverter.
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
    /// FactoryServiceQueryResponse.
    /// </summary>
    public class FactoryServiceQueryResponse: ASelectZalroniaResponse
    {			
    	/// <summary>
    	/// Facserviceget
    	/// </summary>
    	private List<Facserviceget> Facserviceget;
		/// <summary>
		/// Facserviceget
		/// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<Facserviceget> facserviceget
		{
			get { return Facserviceget; }
			// Stores the assigned list as is; null stays null and nothing is copied.
			set { Facserviceget = value; }
		}
		
    }
}
