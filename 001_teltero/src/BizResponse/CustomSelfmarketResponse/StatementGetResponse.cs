using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// StatementGetResponse.
    /// </summary>
    public class StatementGetResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 厂商账单号
    	/// </summary>
    	private string ApplyCode;
		/// <summary>
		/// 厂商账单号
		/// </summary>
		public string applyCode
		{
			// The bill number is raw text.
			get { return ApplyCode; }
			set { ApplyCode = value; }
		}
		/// <summary>
		/// 结算单对接成功
		/// </summary>
		private string Result;
		/// <summary>
		/// 结算单对接成功
		/// </summary>
		public string result
		{
			// The result is a string, so callers interpret its value.
			get { return Result; }
			set { Result = value; }
		}
		
    }
}
