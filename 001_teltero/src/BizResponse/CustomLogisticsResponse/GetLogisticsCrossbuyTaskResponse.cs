/*
 * Carries a task feedback reply built from one status record and two lists, goods lines and
 * handover entries. Each property only stores and returns its private field.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class GetLogisticsCrossbuyTaskResponse : AZalroniaResponse
    {
        ///	订单状态相关信息
        private GetLogisticsCrossbuyTaskFeedBackImformationRes FeedBackImformation;
        ///	商品明细
        private List<GetLogisticsCrossbuyTaskFeedBackOrderItemsRes> FeedBackOrderItems;
        ///	物流交接信息
        private List<GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes> FeedBackOrderCustomers;
        

    	///<summary>
    	/// 订单状态相关信息
    	///</summary>
    	public GetLogisticsCrossbuyTaskFeedBackImformationRes feedBackImformation{
    		// Unlike the two lists below, this single record has no converter attribute, so it
    		// binds with Newtonsoft's default object handling.
    		get{ 
    			return this.FeedBackImformation;
    		}
    		set{
    			this.FeedBackImformation = value; 
    		}
    	}
    	///<summary>
    	/// 商品明细
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetLogisticsCrossbuyTaskFeedBackOrderItemsRes> feedBackOrderItems{
    		// Both list properties go through JNListConverter. If the key is missing, the
    		// converter is not called and the field keeps its default null.
    		get{ 
    			return this.FeedBackOrderItems;
    		}
    		set{
    			this.FeedBackOrderItems = value; 
    		}
    	}
    	///<summary>
    	/// 物流交接信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes> feedBackOrderCustomers{
    		get{ 
    			return this.FeedBackOrderCustomers;
    		}
    		set{
    			this.FeedBackOrderCustomers = value; 
    		}
    	}
    	
    }
}
