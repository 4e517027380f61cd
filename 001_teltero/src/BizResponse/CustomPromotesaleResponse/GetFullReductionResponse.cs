/*
 * Carries one full-reduction promotion: name, cap flag, quantity description, range and range
 * code, plus two lists, tier details and products, both read through JNListConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPromotesaleModel;

namespace teltero.BizResponse.CustomPromotesaleResponse
{
    public class GetFullReductionResponse : AZalroniaResponse
    {
        ///	满减名称
        private string FullReductionName;
        ///	阶梯截止标识
        private string IsCap;
        ///	所满数量的描述
        private string PerNumberDesc;
        ///	满减范围
        private string FullReductionRange;
        ///	满减范围编码
        private string FullReductionRangeCode;
        ///	满减详情
        private List<GetFullReductionFullReductionDetailRes> FullReductionDetail;
        ///	商品信息
        private List<GetFullReductionProductDetailRes> ProductDetail;
        

    	///<summary>
    	/// 满减名称
    	///</summary>
    	public string fullReductionName{
    		get{ 
    			return this.FullReductionName;
    		}
    		set{
    			this.FullReductionName = value; 
    		}
    	}
    	///<summary>
    	/// 阶梯截止标识
    	///</summary>
    	public string isCap{
    		// isCap is a string, not a bool. The class does not interpret it, so callers decide
    		// which values mean the tiers stop.
    		get{ 
    			return this.IsCap;
    		}
    		set{
    			this.IsCap = value; 
    		}
    	}
    	///<summary>
    	/// 所满数量的描述
    	///</summary>
    	public string perNumberDesc{
    		get{ 
    			return this.PerNumberDesc;
    		}
    		set{
    			this.PerNumberDesc = value; 
    		}
    	}
    	///<summary>
    	/// 满减范围
    	///</summary>
    	public string fullReductionRange{
    		// fullReductionRange and fullReductionRangeCode are independent fields, and no lookup
    		// here links the code to the range text.
    		get{ 
    			return this.FullReductionRange;
    		}
    		set{
    			this.FullReductionRange = value; 
    		}
    	}
    	///<summary>
    	/// 满减范围编码
    	///</summary>
    	public string fullReductionRangeCode{
    		get{ 
    			return this.FullReductionRangeCode;
    		}
    		set{
    			this.FullReductionRangeCode = value; 
    		}
    	}
    	///<summary>
    	/// 满减详情
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetFullReductionFullReductionDetailRes> fullReductionDetail{
    		// Tier order in fullReductionDetail is whatever the converter produces, and this class
    		// does no sorting by threshold.
    		get{ 
    			return this.FullReductionDetail;
    		}
    		set{
    			this.FullReductionDetail = value; 
    		}
    	}
    	///<summary>
    	/// 商品信息
    	///</summary>
    	 [JsonConverter(typeof(JNListConverter))]
    	public List<GetFullReductionProductDetailRes> productDetail{
    		// productDetail is a separate list with no tie to the tiers, and either list is null
    		// when its key is missing.
    		get{ 
    			return this.ProductDetail;
    		}
    		set{
    			this.ProductDetail = value; 
    		}
    	}
    	
    }
}
