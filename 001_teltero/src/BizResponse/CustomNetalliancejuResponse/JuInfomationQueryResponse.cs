/*
 * Holds the rows of a group activity query as a list added to ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomNetalliancejuModel;

namespace teltero.BizResponse.CustomNetalliancejuResponse
{
    public class JuInfomationQueryResponse : ASelectZalroniaResponse
    {
        
        private List<QueryJuInfomation> QueryJuInfomation;
    	 /// <summary>
    	 /// Rows are read through JNListConverter, and an absent key leaves the list null.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryJuInfomation> queryJuInfomation{
    		get{ 
    			return this.QueryJuInfomation;
    		}
    		set{
    			this.QueryJuInfomation = value; 
    		}
    	}
    }
}
