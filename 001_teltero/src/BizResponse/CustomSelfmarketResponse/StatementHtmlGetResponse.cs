using teltero.Util;
using teltero.Domain;

using teltero.Models.CustomSelfmarketModel;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.BizResponse.CustomSelfmarketResponse
{
    /// <summary>
    /// StatementHtmlGetResponse.
    /// </summary>
    public class StatementHtmlGetResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 供应商编码
    	/// </summary>
    	private string SupplierCode;
		/// <summary>
		/// 供应商编码
		/// </summary>
		public string supplierCode
		{
			// The supplier code is passed through as sent.
			get { return SupplierCode; }
			set { SupplierCode = value; }
		}
		/// <summary>
		/// 结算单编码
		/// </summary>
		private string StatementCode;
		/// <summary>
		/// 结算单编码
		/// </summary>
		public string statementCode
		{
			// The statement code is raw text.
			get { return StatementCode; }
			set { StatementCode = value; }
		}
		/// <summary>
		/// 结算单区域
		/// </summary>
		private string SnArea;
		/// <summary>
		/// 结算单区域
		/// </summary>
		public string snArea
		{
			// The area is a plain string with no mapping.
			get { return SnArea; }
			set { SnArea = value; }
		}
		/// <summary>
		/// 结算单公司
		/// </summary>
		private string SnCompany;
		/// <summary>
		/// 结算单公司
		/// </summary>
		public string snCompany
		{
			// The company is a plain string.
			get { return SnCompany; }
			set { SnCompany = value; }
		}
		/// <summary>
		/// 结算单文件内容
		/// </summary>
		private string Html;
		/// <summary>
		/// 结算单文件内容
		/// </summary>
		public string html
		{
			// The file content is carried as one string with no decoding, so its size is bounded
			// only by the response.
			get { return Html; }
			set { Html = value; }
		}
		
    }
}
