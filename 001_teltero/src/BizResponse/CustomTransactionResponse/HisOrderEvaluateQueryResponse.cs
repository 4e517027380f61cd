/*
 * Reply for a query on past order evaluations. It derives from ASelectZalroniaResponse rather than
 * AZalroniaResponse, and its only own member is a QueryHisOrderEvaluate list handled by
 * JNListConverter.
 */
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
    public class HisOrderEvaluateQueryResponse:ASelectZalroniaResponse
    {
        
        private List<QueryHisOrderEvaluate> QueryHisOrderEvaluate;
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryHisOrderEvaluate> queryHisOrderEvaluate
        {
            get { return QueryHisOrderEvaluate; }
            set { QueryHisOrderEvaluate = value; }
        }

    }
}
