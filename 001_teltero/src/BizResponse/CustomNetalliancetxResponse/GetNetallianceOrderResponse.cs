/*
 * Carries one order reply: an order code plus a list of order information records read through
 * JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomNetalliancetxModel;

namespace teltero.BizResponse.CustomNetalliancetxResponse
{
    public class GetNetallianceOrderResponse : AZalroniaResponse
    {
        ///	订单编号
        private string OrderCode;
        ///	订单信息
        private List<GetNetallianceOrderOrderInfoRes> OrderInfo;
        

    	///<summary>
    	/// 订单编号
    	///</summary>
    	public string orderCode{
    		// orderCode is stored independently of the list, so nothing here checks that the
    		// records belong to this code.
    		get{ 
    			return this.OrderCode;
    		}
    		set{
    			this.OrderCode = value; 
    		}
    	}
    	///<summary>
    	/// 订单信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetNetallianceOrderOrderInfoRes> orderInfo{
    		get{ 
    			return this.OrderInfo;
    		}
    		set{
    			this.OrderInfo = value; 
    		}
    	}
    	
    }
}
