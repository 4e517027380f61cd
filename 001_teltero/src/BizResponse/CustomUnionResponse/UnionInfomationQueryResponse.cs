/*
 * Counterpart of UnionInfomationGetResponse for the list call: it derives from
 * ASelectZalroniaResponse and carries a QueryUnionInfomation list bound through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomUnionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomUnionResponse
{
	/// <summary>
	/// zalronia.custom.uniondata.query
	/// 联盟CPS分页获取接口
	/// </summary>
    public class UnionInfomationQueryResponse:ASelectZalroniaResponse
    {
        
        private List<QueryUnionInfomation> QueryUnionInfomation;
		[JsonConverter(typeof(JNListConverter))]
		public List<QueryUnionInfomation> queryUnionInfomation
        {
            // Paged variant on ASelectZalroniaResponse.
            get { return QueryUnionInfomation; }
            set { QueryUnionInfomation = value; }
        }

    }
}
