/*
 * Carries the result of an inventory change as a string success flag and a list of shortage
 * records, with no logic beyond storing them.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsCrossbuyInvModifyResponse : AZalroniaResponse
    {
        ///	入库成功标志
        private string Result;
        ///	欠货信息
        private List<LogisticsCrossbuyInvModifyFailRes> Fail;
        

    	///<summary>
    	/// 入库成功标志
    	///</summary>
    	public string result{
    		// result is text, so any comparison against a success value is left to the caller.
    		get{ 
    			return this.Result;
    		}
    		set{
    			this.Result = value; 
    		}
    	}
    	///<summary>
    	/// 欠货信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<LogisticsCrossbuyInvModifyFailRes> fail{
    		get{ 
    			return this.Fail;
    		}
    		set{
    			this.Fail = value; 
    		}
    	}
    	
    }
}
