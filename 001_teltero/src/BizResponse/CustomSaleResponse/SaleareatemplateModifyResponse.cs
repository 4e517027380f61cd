/*
 * Wraps the string result of a modify call in an AZalroniaResponse subtype; the public result
 * property only reads and writes one private field, with no check.
 */
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSaleModel;
namespace teltero.BizResponse.CustomSaleResponse
{
    /// <summary>
    /// SaleareatemplateModifyResponse.
    /// </summary>
    public class SaleareatemplateModifyResponse: AZalroniaResponse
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
