/*
 * Reply for fetching order evaluations. Although it is a get call, it returns a GetOrderEval list
 * rather than a single record, read through JNListConverter on AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// OrderevalGet
	/// </summary>
    public class OrderevalGetResponse:AZalroniaResponse
    {
        
        /// <summary>
        /// 无
        /// </summary>
        private List<GetOrderEval> GetOrderEval;
        /// <summary>
        /// 无
        /// </summary>
		[JsonConverter(typeof(JNListConverter))]
		public List<GetOrderEval> getOrderEval
        {
            get { return GetOrderEval; }
            set { GetOrderEval = value; }
        }

    }
}
