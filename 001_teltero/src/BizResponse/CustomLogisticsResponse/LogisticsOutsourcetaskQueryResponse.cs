/*
 * Holds the rows of an outsourced task query as a list, added on top of whatever
 * ASelectZalroniaResponse provides.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsOutsourcetaskQueryResponse : ASelectZalroniaResponse
    {
        
        private List<QueryLogisticsOutsourceTask> QueryLogisticsOutsourceTask;
    	 /// <summary>
    	 /// The row list is read through JNListConverter and stays null if the key is absent.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryLogisticsOutsourceTask> queryLogisticsOutsourceTask{
    		get{ 
    			return this.QueryLogisticsOutsourceTask;
    		}
    		set{
    			this.QueryLogisticsOutsourceTask = value; 
    		}
    	}
    }
}
