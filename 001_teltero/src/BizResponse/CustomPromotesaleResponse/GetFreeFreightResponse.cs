/*
 * Carries one free-shipping promotion: name, content, range and range code, the amount and
 * quantity conditions as strings, and a list of detail records read through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPromotesaleModel;

namespace teltero.BizResponse.CustomPromotesaleResponse
{
    public class GetFreeFreightResponse : AZalroniaResponse
    {
        ///	满额免邮名称
        private string FreeFreightName;
        ///	商品促销内容
        private string PromotionContent;
        ///	店铺促销范围
        private string PromotionRange;
        ///	只有为3,4,5时才会有下面两个节点
        private string PromotionRangeCode;
        ///	全部金额条件
        private string AllFullMoney;
        ///	全部数量条件
        private string AllFullPiece;
        ///	满额免邮详情
        private List<GetFreeFreightFreeFreightDetailRes> FreeFreightDetail;
        

    	///<summary>
    	/// 满额免邮名称
    	///</summary>
    	public string freeFreightName{
    		get{ 
    			return this.FreeFreightName;
    		}
    		set{
    			this.FreeFreightName = value; 
    		}
    	}
    	///<summary>
    	/// 商品促销内容
    	///</summary>
    	public string promotionContent{
    		get{ 
    			return this.PromotionContent;
    		}
    		set{
    			this.PromotionContent = value; 
    		}
    	}
    	///<summary>
    	/// 店铺促销范围
    	///</summary>
    	public string promotionRange{
    		// promotionRange and promotionRangeCode are stored separately, and the class does not
    		// derive the code from the range.
    		get{ 
    			return this.PromotionRange;
    		}
    		set{
    			this.PromotionRange = value; 
    		}
    	}
    	///<summary>
    	/// 只有为3,4,5时才会有下面两个节点
    	///</summary>
    	public string promotionRangeCode{
    		// Nothing here makes allFullMoney and allFullPiece depend on promotionRangeCode. Each
    		// is set or left null on its own, so callers must not assume the pairing in the
    		// description.
    		get{ 
    			return this.PromotionRangeCode;
    		}
    		set{
    			this.PromotionRangeCode = value; 
    		}
    	}
    	///<summary>
    	/// 全部金额条件
    	///</summary>
    	public string allFullMoney{
    		// allFullMoney and allFullPiece are text, so a money condition like "200" must be
    		// parsed before comparing it with an order total.
    		get{ 
    			return this.AllFullMoney;
    		}
    		set{
    			this.AllFullMoney = value; 
    		}
    	}
    	///<summary>
    	/// 全部数量条件
    	///</summary>
    	public string allFullPiece{
    		get{ 
    			return this.AllFullPiece;
    		}
    		set{
    			this.AllFullPiece = value; 
    		}
    	}
    	///<summary>
    	/// 满额免邮详情
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetFreeFreightFreeFreightDetailRes> freeFreightDetail{
    		// The detail list stays null when the key is absent, so check it before iterating.
    		get{ 
    			return this.FreeFreightDetail;
    		}
    		set{
    			this.FreeFreightDetail = value; 
    		}
    	}
    	
    }
}
