/*
 * Reply for a single logistics-company lookup, carrying two strings, the company name and code, on
 * top of the AZalroniaResponse base; it has no list and so no JNListConverter.
 */
using teltero.Attributes;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.logisticcompany.get
	/// 物流公司单个查询接口
	/// </summary>
    public class LogisticcompanyGetResponse:AZalroniaResponse
    {
        /// <summary>
        /// 物流公司名称
        /// </summary>
        private string ExpressCompanyName;
        /// <summary>
        /// 物流公司名称
        /// </summary>
		public string expressCompanyName
        {
            get { return ExpressCompanyName; }
            set { ExpressCompanyName = value; }
        }
        /// <summary>
        /// 物流公司编码
        /// </summary>
        private string ExpressCompanyCode;
        /// <summary>
        /// 物流公司编码
        /// </summary>
		public string expressCompanyCode
        {
            // The code is a raw string, and no format or length is enforced here.
            get { return ExpressCompanyCode; }
            set { ExpressCompanyCode = value; }
        }

    }
}
