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
	/// 修改运费模板
	/// </summary>
	[JsonObject(Title = "freightTemplate")]
	public class FreighttemplateModifyRequest : AZalroniaRequest<FreighttemplateModifyResponse>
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
		/// 续件运费（元）
		/// </summary>
		private string FirstValueFare;

		/// <summary>
		/// 续件运费（元）
		/// </summary>
		public string firstValueFare
		{
			get { return FirstValueFare; } 
			set { FirstValueFare =  value;} 
		}
		/// <summary>
		/// 计费模板ID
		/// </summary>
		private string FreightTemplateId;

		/// <summary>
		/// 计费模板ID
		/// </summary>
		public string freightTemplateId
		{
			get { return FreightTemplateId; } 
			set { FreightTemplateId =  value;} 
		}
		/// <summary>
		/// 续费（续件数量）
		/// </summary>
		private string ContinuedValue;

		/// <summary>
		/// 续费（续件数量）
		/// </summary>
		public string continuedValue
		{
			get { return ContinuedValue; } 
			set { ContinuedValue =  value;} 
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
		/// Remote method for changing a freight template.
		/// </summary>
		public override string GetAppMethod()
		{
			return "zalronia.custom.freighttemplate.modify";
		}

		/// <summary>
		/// Nothing is checked here, not even the template ID that picks the template to change.
		/// </summary>
		public override void Validate()
		{
					}
	}
}
