using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    /// <summary>
    /// Paged query result. The paging fields come from ASelectZalroniaResponse, and only the rows
    /// are declared here.
    /// </summary>
    public class LogisticsOrderQueryResponse : ASelectZalroniaResponse
    {
        
        private List<QueryLogisticsOrder> QueryLogisticsOrder;
    	 /// <summary>
    	 /// Rows are read through JNListConverter. The list is null when nothing is returned.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryLogisticsOrder> queryLogisticsOrder{
    		get{ 
    			return this.QueryLogisticsOrder;
    		}
    		set{
    			this.QueryLogisticsOrder = value; 
    		}
    	}
    }
}
