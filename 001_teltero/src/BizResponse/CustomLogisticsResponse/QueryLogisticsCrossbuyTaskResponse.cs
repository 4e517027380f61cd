/*
 * Holds the rows of a task query as a list, added to ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class QueryLogisticsCrossbuyTaskResponse : ASelectZalroniaResponse
    {
        
        private List<QueryLogisticsCrossbuyTask> QueryLogisticsCrossbuyTask;
    	 /// <summary>
    	 /// The list is read through JNListConverter and remains null when the reply lacks the key.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryLogisticsCrossbuyTask> queryLogisticsCrossbuyTask{
    		get{ 
    			return this.QueryLogisticsCrossbuyTask;
    		}
    		set{
    			this.QueryLogisticsCrossbuyTask = value; 
    		}
    	}
    }
}
