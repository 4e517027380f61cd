/*
 * Returns the code of the activity just added. Json.NET writes it into a single string property
 * through its lowercase name.
 */
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class XNActivityAddResponse : AZalroniaResponse { 
		private string ActivityCode;
		///<summary>
		///虚拟组货活动CODE
		///</summary>
		public string activityCode{ 
		   get{
			   return ActivityCode;
		   }
		   set{
			   ActivityCode = value; 
		   }
		}
}
}
