/*
 * Holds the rows of a coupon query as a list, added on top of ASelectZalroniaResponse.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPromotesaleModel;

namespace teltero.BizResponse.CustomPromotesaleResponse
{
    public class DireCouponQueryResponse : ASelectZalroniaResponse
    {
        
        private List<QueryDireCoupon> QueryDireCoupon;
    	 /// <summary>
    	 /// Rows are read through JNListConverter, and the list is null if the key is missing.
    	 /// </summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<QueryDireCoupon> queryDireCoupon{
    		get{ 
    			return this.QueryDireCoupon;
    		}
    		set{
    			this.QueryDireCoupon = value; 
    		}
    	}
    }
}
