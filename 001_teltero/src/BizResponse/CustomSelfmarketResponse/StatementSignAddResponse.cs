/*
 * Holds the successFlag string in an AZalroniaResponse subtype; the property only reads and writes
 * its private field and never parses the value.
 */
using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// StatementSignAddResponse.
    /// </summary>
    public class StatementSignAddResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 结算单确认处理
    	/// </summary>
    	private string SuccessFlag;
		/// <summary>
		/// 结算单确认处理
		/// </summary>
		public string successFlag
		{
			get { return SuccessFlag; }
			set { SuccessFlag = value; }
		}
		
    }
}
