/*
 * Describes a query request, tied to ParallelinvareaGetResponse through the base class's type
 * argument, that carries one invCode value and reports a fixed method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomInventoryResponse;
using System.Xml.Serialization;
using teltero.Models.CustomInventoryModel;

namespace teltero.BizRequest.CustomInventoryRequest
{
	/// <summary>
	/// 平行进口区域查询接口
	///业务说明：
	///客户可通过该接口查询平行进口区域
	/// </summary>
    [JsonObject(Title = "parallelInvarea")]
	public class ParallelinvareaGetRequest: AZalroniaRequest<ParallelinvareaGetResponse>
	{
		private string InvCode;
		public string invCode { get{ return this.InvCode;} set{ this.InvCode = value;} }
		/// <summary>
		/// Returns the same constant name on every call and does not depend on any field.
		/// </summary>
		public override string GetAppMethod()
		{
		    return "zalronia.custom.parallelinvarea.get";
		}
		public override void Validate()
		{
		}

	}
}
