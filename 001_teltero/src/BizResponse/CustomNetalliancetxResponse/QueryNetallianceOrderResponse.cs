/*
 * Holds the rows of an order query as a list, added on top of ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomNetalliancetxModel;

namespace teltero.BizResponse.CustomNetalliancetxResponse
{
    public class QueryNetallianceOrderResponse : ASelectZalroniaResponse
    {
        
        private List<QueryOrder> QueryOrder;
    	 /// <summary>
    	 /// Rows go through JNListConverter and stay null when the key is absent.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryOrder> queryOrder{
    		get{ 
    			return this.QueryOrder;
    		}
    		set{
    			this.QueryOrder = value; 
    		}
    	}
    }
}
