/*
 * Returns a sales area template's id and name together with its item group list, on the
 * ASelectZalroniaResponse base. Json.NET binds each lowercase property to its field, and the list
 * goes through JNListConverter.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomSaleResponse{
public class SaleareatemplateitemgroupGetResponse : ASelectZalroniaResponse { 
		private string TemplaTeId;
		private string TemplaTeName;
		/// <summary>
		/// Stays null when the response has no group key, so check it before iterating.
		/// </summary>
		private List<teltero.Models.CustomSaleModel.ChildSaleareatemplateitemgroupGet> LineComGroupInfoList;
		///<summary>
		///模板对象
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
		///分组信息集
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomSaleModel.ChildSaleareatemplateitemgroupGet> lineComGroupInfoList{ 
		   get{
			   return LineComGroupInfoList;
		   }
		   set{
			   LineComGroupInfoList = value; 
		   }
		}
}
}
