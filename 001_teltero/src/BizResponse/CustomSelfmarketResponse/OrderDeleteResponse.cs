using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// OrderDeleteResponse.
    /// </summary>
    public class OrderDeleteResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 返回结果
    	/// </summary>
    	private string Result;
		/// <summary>
		/// 返回结果
		/// </summary>
		public string result
		{
			// The result is a raw string and is null when absent.
			get { return Result; }
			set { Result = value; }
		}
		
    }
}
