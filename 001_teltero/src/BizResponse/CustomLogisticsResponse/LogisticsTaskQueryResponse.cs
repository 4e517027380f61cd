/*
 * Holds the rows of a logistics task query as a list, added on top of ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsTaskQueryResponse : ASelectZalroniaResponse
    {
        
        private List<GetLogisticsTask> GetLogisticsTask;
    	 /// <summary>
    	 /// Rows are read through JNListConverter and stay null if the key is absent.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetLogisticsTask> getLogisticsTask{
    		get{ 
    			return this.GetLogisticsTask;
    		}
    		set{
    			this.GetLogisticsTask = value; 
    		}
    	}
    }
}
