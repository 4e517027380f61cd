using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomPriceModel;

namespace teltero.BizResponse.CustomPriceResponse
{
    /// <summary>
    /// Batch price update result. Unlike PriceGetResponse, it derives from ASelectZalroniaResponse,
    /// so it also carries that base's members.
    /// </summary>
    public class PriceUpdateResponse : ASelectZalroniaResponse
    {
        ///	返回批量修改价格的结果
        private string Result;
        

    	///<summary>
    	/// 返回批量修改价格的结果
    	///</summary>
    	public string result{
    		// The result is one raw string and is not split per item here.
    		get{ 
    			return this.Result;
    		}
    		set{
    			this.Result = value; 
    		}
    	}
    	
    }
}
