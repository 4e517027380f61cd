/*
 * Creates a sale-area template through zalronia.custom.saleareatemplate.add from a template name,
 * a nation string and two nested objects of types ProvList and CityList. Each property stores the
 * reference the caller assigns, without a copy.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.BaseResponse;
using teltero.BizResponse.CustomSaleResponse;
using teltero.BizResponse;
using teltero.Models.CustomSaleModel;
using teltero.Models.ShopModel;
using teltero.Models.SuperModel;
using teltero.BizResponse.ShopResponse;
using teltero.BizResponse.SuperResponse;
using teltero.Validators;

namespace teltero.BizRequest.CustomSaleRequest
{
	/// <summary>
	/// 创建销售区域模板
	/// </summary>
	[JsonObject(Title = "saleAreaTemplate")]
	public class SaleareatemplateAddRequest : AZalroniaRequest<SaleareatemplateAddResponse>
	{

		/// <summary>
		/// 省市列表
		/// </summary>
		private ProvList  ProvList;

		/// <summary>
		/// 省市列表
		/// </summary>
		public ProvList  provList
		{
			// provList and cityList each hold a single object of their type, not a List<>
			// collection like the list properties in the other requests.
			get { return ProvList; } 
			set { ProvList =  value;} 
		}
		/// <summary>
		/// 模板名称
		/// </summary>
		private string TemplaTeName;

		/// <summary>
		/// 模板名称
		/// </summary>
		public string templateName
		{
			get { return TemplaTeName; } 
			set { TemplaTeName =  value;} 
		}
		/// <summary>
		/// 国家
		/// </summary>
		private string NatioN;

		/// <summary>
		/// 国家
		/// </summary>
		public string nation
		{
			get { return NatioN; } 
			set { NatioN =  value;} 
		}
		/// <summary>
		/// 城市列表
		/// </summary>
		private CityList  CityList;

		/// <summary>
		/// 城市列表
		/// </summary>
		public CityList  cityList
		{
			get { return CityList; } 
			set { CityList =  value;} 
		}
		public override string GetAppMethod()
		{
			return "zalronia.custom.saleareatemplate.add";
		}

		/// <summary>
		/// No checks are made: the name, nation and both nested objects may be null.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
