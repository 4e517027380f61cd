using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.ordereval.query
	/// 订单评价查询接口
	/// </summary>
    public class OrderevalQueryResponse:ASelectZalroniaResponse
    {
        
        private List<QueryOrderEval> QueryOrderEval;
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryOrderEval> queryOrderEval
        {
            // Paged query result on ASelectZalroniaResponse; the list is read through
            // JNListConverter.
            get { return QueryOrderEval; }
            set { QueryOrderEval = value; }
        }

    }
}
