using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.complaint.query
	/// 询问投诉查询接口
	/// </summary>
    public class ComplaintQueryResponse:ASelectZalroniaResponse
    {
        
        /// <summary>
        /// Paged query response: the base class is ASelectZalroniaResponse, unlike single-item
        /// responses, and the list is read through JNListConverter.
        /// </summary>
        private List<QueryComplaint> QueryComplaint;
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryComplaint> queryComplaint
        {
            get { return QueryComplaint; }
            set { QueryComplaint = value; }
        }

    }
}
