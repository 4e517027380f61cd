/*
 * Carries an order feedback reply made of one head record with order data and a list of order line
 * records. Each public camelCase property only reads or writes its private field.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class GetLogisticsCrossbuyPrdCustDeclResponse : AZalroniaResponse
    {
        ///	订单相关信息
        private GetLogisticsCrossbuyPrdCustDeclFeedBackOrderHeadRes FeedBackOrderHead;
        ///	订单明细相关信息
        private List<GetLogisticsCrossbuyPrdCustDeclFeedBackOrderItemsRes> FeedBackOrderItems;
        

    	///<summary>
    	/// 订单相关信息
    	///</summary>
    	public GetLogisticsCrossbuyPrdCustDeclFeedBackOrderHeadRes feedBackOrderHead{
    		get{ 
    			return this.FeedBackOrderHead;
    		}
    		set{
    			this.FeedBackOrderHead = value; 
    		}
    	}
    	///<summary>
    	/// 订单明细相关信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetLogisticsCrossbuyPrdCustDeclFeedBackOrderItemsRes> feedBackOrderItems{
    		// Only the item list goes through JNListConverter. The head object has no converter
    		// attribute, so it binds with Newtonsoft's default object handling.
    		get{ 
    			return this.FeedBackOrderItems;
    		}
    		set{
    			this.FeedBackOrderItems = value; 
    		}
    	}
    	
    }
}
