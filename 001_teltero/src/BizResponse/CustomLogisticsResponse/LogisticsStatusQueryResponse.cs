/*
 * Holds the rows of a logistics status query as a list added to ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsStatusQueryResponse : ASelectZalroniaResponse
    {
        
        private List<QueryLogisticStatus> QueryLogisticStatus;
    	 /// <summary>
    	 /// Rows go through JNListConverter, and the list stays null when the key is missing.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryLogisticStatus> queryLogisticStatus{
    		get{ 
    			return this.QueryLogisticStatus;
    		}
    		set{
    			this.QueryLogisticStatus = value; 
    		}
    	}
    }
}
