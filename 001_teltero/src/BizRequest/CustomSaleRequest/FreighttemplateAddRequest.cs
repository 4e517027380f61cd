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
using System.Collections.Generic;

namespace teltero.BizRequest.CustomSaleRequest
{
	/// <summary>
	/// 运费模板创建
	/// </summary>
	[JsonObject(Title = "freightTemplate")]
	public class FreighttemplateAddRequest : AZalroniaRequest<FreighttemplateAddResponse>
	{

		/// <summary>
		/// 运费类型
		/// </summary>
		private string ShippingType;

		/// <summary>
		/// 运费类型
		/// </summary>
		public string shippingType
		{
			get { return ShippingType; } 
			set { ShippingType =  value;} 
		}
		/// <summary>
		/// 续件运费（元）
		/// </summary>
		private string FirstValueFare;

		/// <summary>
		/// 续件运费（元）
		/// </summary>
		public string firstValueFare
		{
			// Fare values are strings and are sent as written, without parsing.
			get { return FirstValueFare; } 
			set { FirstValueFare =  value;} 
		}
		/// <summary>
		/// 续费续件数量
		/// </summary>
		private string ContinuedValueFare;

		/// <summary>
		/// 续费续件数量
		/// </summary>
		public string continuedValueFare
		{
			get { return ContinuedValueFare; } 
			set { ContinuedValueFare =  value;} 
		}
		/// <summary>
		/// 首件（首件重量）
		/// </summary>
		private string FirstValue;

		/// <summary>
		/// 首件（首件重量）
		/// </summary>
		public string firstValue
		{
			get { return FirstValue; } 
			set { FirstValue =  value;} 
		}
		/// <summary>
		/// 区域列表
		/// </summary>
		private List<FreightList> FreightList;

		/// <summary>
		/// 区域列表
		/// </summary>
		public List<FreightList> freightList
		{
			get { return FreightList; } 
			set { FreightList =  value;} 
		}
		/// <summary>
		/// 计价方式 
		/// </summary>
		private string ValuationType;

		/// <summary>
		/// 计价方式 
		/// </summary>
		public string valuationType
		{
			get { return ValuationType; } 
			set { ValuationType =  value;} 
		}
		/// <summary>
		/// 计费模板名称
		/// </summary>
		private string FreightTemplateName;

		/// <summary>
		/// 计费模板名称
		/// </summary>
		public string freightTemplateName
		{
			get { return FreightTemplateName; } 
			set { FreightTemplateName =  value;} 
		}
		/// <summary>
		/// 续费 （续件数量）
		/// </summary>
		private string ContinuedValue;

		/// <summary>
		/// 续费 （续件数量）
		/// </summary>
		public string continuedValue
		{
			get { return ContinuedValue; } 
			set { ContinuedValue =  value;} 
		}
		/// <summary>
		/// Remote method for creating a freight template.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.freighttemplate.add";
		}

		/// <summary>
		/// Nothing is checked; the name, pricing values and area list may all be null when sent.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
