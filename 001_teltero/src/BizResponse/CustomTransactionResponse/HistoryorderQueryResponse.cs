using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.historder.query
	/// 历史订单查询接口
	/// </summary>
    public class HistoryorderQueryResponse:ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Paged result on ASelectZalroniaResponse; the list is read through JNListConverter.
        /// </summary>
        private List<HistoryOrderQuery> HistoryOrderQuery;
		[JsonConverter(typeof(JNListConverter))]
		public List<HistoryOrderQuery> historyOrderQuery
        {
            get { return HistoryOrderQuery; }
            set { HistoryOrderQuery = value; }
        }

    }
}
