/*
 * Carries an outsourced task reply made of one status record plus lists of goods lines and
 * handover entries. Each property simply stores and returns a private field.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    public class LogisticsOutsourcetaskGetResponse : AZalroniaResponse
    {
        ///	订单状态相关信息
        private LogisticsOutsourcetaskQueryFeedBackImformationRes FeedBackImformation;
        ///	商品明细
        private List<LogisticsOutsourceTaskGetOrderItemsRes> OrderItems;
        ///	物流交接信息
        private List<LogisticsOutsourceTaskGetOrderCustomersRes> OrderCustomers;
        

    	///<summary>
    	/// 订单状态相关信息
    	///</summary>
    	public LogisticsOutsourcetaskQueryFeedBackImformationRes feedBackImformation{
    		// The status record has no converter attribute and binds as a plain object, while both
    		// lists below go through JNListConverter.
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
    	public List<LogisticsOutsourceTaskGetOrderItemsRes> orderItems{
    		// A missing list key leaves its field null, so callers must check before iterating.
    		get{ 
    			return this.OrderItems;
    		}
    		set{
    			this.OrderItems = value; 
    		}
    	}
    	///<summary>
    	/// 物流交接信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<LogisticsOutsourceTaskGetOrderCustomersRes> orderCustomers{
    		get{ 
    			return this.OrderCustomers;
    		}
    		set{
    			this.OrderCustomers = value; 
    		}
    	}
    	
    }
}
