/*
 * Describes one sales area template: its id, name, a nationwide value, and the province and city
 * sets. Json.NET fills the lowercase properties, and each one simply passes the value through to
 * its field.
 */
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class SaleareatemplateGetResponse : AZalroniaResponse { 
		/// <summary>
		/// The city and province sets are single CityList and ProvList objects, not lists, and
		/// carry no JsonConverter attribute. Json.NET therefore reads them with its default object
		/// binding instead of JNListConverter.
		/// </summary>
		private teltero.Models.CustomSaleModel.CityList CityList;
		private string TemplaTeId;
		private string TemplaTeName;
		private string NatioN;
		private teltero.Models.CustomSaleModel.ProvList ProvList;
		///<summary>
		///城市集
		///</summary>
		public teltero.Models.CustomSaleModel.CityList cityList{ 
		   get{
			   return CityList;
		   }
		   set{
			   CityList = value; 
		   }
		}
		///<summary>
		///模板ID
		///</summary>
		public string templateId{ 
		   get{
			   return TemplaTeId;
		   }
		   set{
			   TemplaTeId = value; 
		   }
		}
		///<summary>
		///模板名称
		///</summary>
		public string templateName{ 
		   get{
			   return TemplaTeName;
		   }
		   set{
			   TemplaTeName = value; 
		   }
		}
		///<summary>
		///全国
		///</summary>
		public string nation{ 
		   get{
			   return NatioN;
		   }
		   set{
			   NatioN = value; 
		   }
		}
		///<summary>
		///省集
		///</summary>
		public teltero.Models.CustomSaleModel.ProvList provList{ 
		   get{
			   return ProvList;
		   }
		   set{
			   ProvList = value; 
		   }
		}
}
}
