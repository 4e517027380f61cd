/*
 * Carries a single platform selling price as a string, returned exactly as it was set, with no
 * parsing or rounding.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPriceModel;

namespace teltero.BizResponse.CustomPriceResponse
{
    public class PriceGetResponse : AZalroniaResponse
    {
        ///	平台售价
        private string Price;
        

    	///<summary>
    	/// 平台售价
    	///</summary>
    	public string price{
    		get{ 
    			return this.Price;
    		}
    		set{
    			this.Price = value; 
    		}
    	}
    	
    }
}
