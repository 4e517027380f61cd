/*
 * Carries the result of a delisting call as two plain strings, the time the delisting flow started
 * and the product code, with no parsing or checks.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomItemModel;

namespace teltero.BizResponse.CustomItemResponse
{
    public class ShelvesMoveResponse : AZalroniaResponse
    {
        ///	下架流程发起时间
        private string OffTime;
        ///	宝贝编码
        private string ProductCode;
        

    	///<summary>
    	/// 下架流程发起时间
    	///</summary>
    	public string offTime{
    		// offTime returns the raw text, so callers must parse it into a date themselves.
    		get{ 
    			return this.OffTime;
    		}
    		set{
    			this.OffTime = value; 
    		}
    	}
    	///<summary>
    	/// 宝贝编码
    	///</summary>
    	public string productCode{
    		get{ 
    			return this.ProductCode;
    		}
    		set{
    			this.ProductCode = value; 
    		}
    	}
    	
    }
}
