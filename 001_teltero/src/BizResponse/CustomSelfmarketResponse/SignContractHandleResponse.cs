/*
 * Holds the successFlag string in an AZalroniaResponse subtype; the property only passes through
 * to its private field, with no parsing or check.
 */
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// SignContractHandleResponse.
    /// </summary>
    public class SignContractHandleResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 对接结果
    	/// </summary>
    	private string SuccessFlag;
		/// <summary>
		/// 对接结果
		/// </summary>
		public string successFlag
		{
			get { return SuccessFlag; }
			set { SuccessFlag = value; }
		}
		
    }
}
