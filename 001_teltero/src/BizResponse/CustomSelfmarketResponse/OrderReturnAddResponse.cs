/*
 * Holds the string result of an order return add call in an AZalroniaResponse subtype; result only
 * passes through to one private field.
 */
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// OrderReturnAddResponse.
    /// </summary>
    public class OrderReturnAddResponse: AZalroniaResponse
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
			get { return Result; }
			set { Result = value; }
		}
		
    }
}
