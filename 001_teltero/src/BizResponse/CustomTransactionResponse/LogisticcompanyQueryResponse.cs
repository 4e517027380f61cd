/*
 * Reply for the logistics-company list call: it derives from ASelectZalroniaResponse and exposes
 * one LogisticCompany list.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.logisticcompany.query
	/// 物流公司列表查询接口
	/// </summary>
    public class LogisticcompanyQueryResponse:ASelectZalroniaResponse
    {
        
        /// <summary>
        /// logisticCompany
        /// </summary>
        private List<LogisticCompany> LogisticCompany;
        /// <summary>
        /// logisticCompany
        /// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<LogisticCompany> logisticCompany
        {
            // The JsonConverter attribute above routes this list through JNListConverter, so its
            // JSON shape is handled there and not by default list binding.
            get { return LogisticCompany; }
            set { LogisticCompany = value; }
        }

    }
}
