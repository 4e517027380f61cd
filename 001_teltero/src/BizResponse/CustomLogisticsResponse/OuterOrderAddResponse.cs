/*
 * Carries the reply to pushing an outer order: the originating system and one record of pushed
 * order lines.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class OuterOrderAddResponse : AZalroniaResponse
    {
        ///	原始系统
        private string OriSys;
        ///	已推送订单明细
        private OuterOrderAddOrderItemsRes OrderItems;
        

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
    	public OuterOrderAddOrderItemsRes orderItems{
    		// orderItems is a single object, not a list. It has no converter attribute, so it
    		// binds as a plain object.
    		get{ 
    			return this.OrderItems;
    		}
    		set{
    			this.OrderItems = value; 
    		}
    	}
    	
    }
}
