/*
 * Reply for the order-evaluation query, built on ASelectZalroniaResponse. Its one payload is a
 * QueryOrderEvaluate list that Newtonsoft.Json reads and writes through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// 订单评价查询接口
	/// </summary>
    public class OrderEvaluateQueryResponse:ASelectZalroniaResponse
    {
        
        private List<QueryOrderEvaluate> QueryOrderEvaluate;
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryOrderEvaluate> queryOrderEvaluate
        {
            get { return QueryOrderEvaluate; }
            set { QueryOrderEvaluate = value; }
        }

    }
}
