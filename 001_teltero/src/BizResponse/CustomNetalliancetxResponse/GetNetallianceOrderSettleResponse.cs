/*
 * Carries settlement data as a single list of settlement records, with no other members beyond
 * those of AZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomNetalliancetxModel;

namespace teltero.BizResponse.CustomNetalliancetxResponse
{
    public class GetNetallianceOrderSettleResponse : AZalroniaResponse
    {
        ///	结算信息
        private List<GetNetallianceOrderSettleSettlementInfoRes> SettlementInfo;
        

    	///<summary>
    	/// 结算信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetNetallianceOrderSettleSettlementInfoRes> settlementInfo{
    		// The list goes through JNListConverter and stays null if the reply has no such key.
    		get{ 
    			return this.SettlementInfo;
    		}
    		set{
    			this.SettlementInfo = value; 
    		}
    	}
    	
    }
}
