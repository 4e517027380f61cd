/*
 * Builds a set request, paired with ParallelinvareaSetResponse, that carries an invCode together
 * with province and city objects from the model namespace, and reports a fixed method name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using teltero.BizResponse.CustomInventoryResponse;
using System.Xml.Serialization;
using teltero.Models.CustomInventoryModel;

namespace teltero.BizRequest.CustomInventoryRequest
{
	/// <summary>
	/// 平行进口区域配置接口
	///业务说明：
	///客户可通过该接口添加或更新平行进口区域
	/// </summary>
    [JsonObject(Title = "parallelInvarea")]
	public class ParallelinvareaSetRequest: AZalroniaRequest<ParallelinvareaSetResponse>
	{
		/// <summary>
		/// Private backing field that only the camel-case property below reads or writes, so the
		/// instance holds what the caller last assigned, and null by default.
		/// </summary>
		private InvProvinces InvProvInces;
		public InvProvinces invProvinces { get{ return this.InvProvInces;} set{ this.InvProvInces = value;} }
		private string InvCode;
		public string invCode { get{ return this.InvCode;} set{ this.InvCode = value;} }
		private InvCitys InvCItys;
		public InvCitys invCitys { get{ return this.InvCItys;} set{ this.InvCItys = value;} }
		public override string GetAppMethod()
		{
		    return "zalronia.custom.parallelinvarea.set";
		}
		public override void Validate()
		{
		}

	}
}
