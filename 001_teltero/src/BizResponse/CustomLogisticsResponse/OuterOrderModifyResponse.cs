/*
 * Carries the reply to changing an outer order. It has the same shape as the add reply but uses
 * its own item record type.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class OuterOrderModifyResponse : AZalroniaResponse
    {
        ///	原始系统
        private string OriSys;
        ///	已推送订单明细
        private OuterOrderModifyOrderItemsRes OrderItems;
        

    	///<summary>
    	/// 原始系统
    	///</summary>
    	public string oriSys{
    		get{ 
    			return this.OriSys;
    		}
    		set{
    			this.OriSys = value; 
    		}
    	}
    	///<summary>
    	/// 已推送订单明细
    	///</summary>
    	public OuterOrderModifyOrderItemsRes orderItems{
    		// orderItems holds one record with no converter attribute, unlike the list members in
    		// the other responses here.
    		get{ 
    			return this.OrderItems;
    		}
    		set{
    			this.OrderItems = value; 
    		}
    	}
    	
    }
}
