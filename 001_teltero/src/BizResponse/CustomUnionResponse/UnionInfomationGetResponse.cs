/*
 * Reply for the single union CPS data fetch, using its model from the CustomUnionModel namespace:
 * one GetUnionInfomation list through JNListConverter, over AZalroniaResponse.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomUnionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomUnionResponse
{
	/// <summary>
	/// zalronia.custom.uniondata.get
	/// 联盟CPS单笔获取接口
	/// </summary>
    public class UnionInfomationGetResponse:AZalroniaResponse
    {
        
        private List<GetUnionInfomation> GetUnionInfomation;
		[JsonConverter(typeof(JNListConverter))]
		public List<GetUnionInfomation> getUnionInfomation
        {
            get { return GetUnionInfomation; }
            set { GetUnionInfomation = value; }
        }

    }
}
