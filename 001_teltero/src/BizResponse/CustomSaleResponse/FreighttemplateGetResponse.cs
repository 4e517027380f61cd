/*
 * Describes one freight template: its identity, shipping and pricing mode, first-unit and
 * extra-unit rates, and a list of freight details. Json.NET fills each lowercase property, and
 * each property only forwards to its private field. Nothing here computes a charge. The detail
 * list is the only member bound through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class FreighttemplateGetResponse : AZalroniaResponse { 
		/// <summary>
		/// This is the backing field of nationalcityFlag. The public property is the only access to
		/// it.
		/// </summary>
		private string NatioNalcityFlag;
		private string ShippingType;
		/// <summary>
		/// Read this together with FirstValue, FirstValueFare and ContinuedValue, whose meaning the
		/// property comments tie to ValuationType. All four are strings, so a count such as "1" and
		/// a fare such as "10" must be parsed before any charge is worked out.
		/// </summary>
		private string ContinuedValueFare;
		private string FirstValue;
		private string FreightTemplateId;
		private string FirstValueFare;
		private string ContinuedValue;
		private string ValuationType;
		private string FreightTemplateName;
		/// <summary>
		/// This is the backing field of the toteType property, which is the only access to it.
		/// </summary>
		private string ToTeType;
		private List<teltero.Models.CustomSaleModel.FreightList> FreightList;
		///<summary>
		///运费详情
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomSaleModel.FreightList> freightList{ 
		   get{
			   return FreightList;
		   }
		   set{
			   FreightList = value; 
		   }
		}
		///<summary>
		///是否全国一口价
		///</summary>
		public string nationalcityFlag{ 
		   get{
			   return NatioNalcityFlag;
		   }
		   set{
			   NatioNalcityFlag = value; 
		   }
		}
		///<summary>
		///商品配送方式
		///</summary>
		public string shippingType{ 
		   get{
			   return ShippingType;
		   }
		   set{
			   ShippingType = value; 
		   }
		}
		///<summary>
		///计价值为数量是续件价格，为重量时是续重价格
		///</summary>
		public string continuedValueFare{ 
		   get{
			   return ContinuedValueFare;
		   }
		   set{
			   ContinuedValueFare = value; 
		   }
		}
		///<summary>
		///首件/首重数量/续件续重的数量单位
		///</summary>
		public string firstValue{ 
		   get{
			   return FirstValue;
		   }
		   set{
			   FirstValue = value; 
		   }
		}
		///<summary>
		///模板ID标识
		///</summary>
		public string freightTemplateId{ 
		   get{
			   return FreightTemplateId;
		   }
		   set{
			   FreightTemplateId = value; 
		   }
		}
		///<summary>
		///计价值为数量时是首件价格，为重量时是首重价格
		///</summary>
		public string firstValueFare{ 
		   get{
			   return FirstValueFare;
		   }
		   set{
			   FirstValueFare = value; 
		   }
		}
		///<summary>
		///续件续重的数量单位
		///</summary>
		public string continuedValue{ 
		   get{
			   return ContinuedValue;
		   }
		   set{
			   ContinuedValue = value; 
		   }
		}
		///<summary>
		///计价方式
		///</summary>
		public string valuationType{ 
		   get{
			   return ValuationType;
		   }
		   set{
			   ValuationType = value; 
		   }
		}
		///<summary>
		///运费模板名称
		///</summary>
		public string freightTemplateName{ 
		   get{
			   return FreightTemplateName;
		   }
		   set{
			   FreightTemplateName = value; 
		   }
		}
		///<summary>
		///组件类型
		///</summary>
		public string toteType{ 
		   get{
			   return ToTeType;
		   }
		   set{
			   ToTeType = value; 
		   }
		}
}
}
