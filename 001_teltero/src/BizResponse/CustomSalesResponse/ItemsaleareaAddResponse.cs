using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSaleModel;
namespace teltero.BizResponse.CustomSalesResponse
{
    /// <summary>
    /// ItemsaleareaAddResponse.
    /// </summary>
    public class ItemsaleareaAddResponse: AZalroniaResponse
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
			// The result is a raw string with no parsing or check. It stays null when the response
			// has no result key.
			get { return Result; }
			set { Result = value; }
		}
		
    }
}
