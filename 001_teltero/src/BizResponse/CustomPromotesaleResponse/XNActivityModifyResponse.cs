/*
 * Reports whether the activity change succeeded. The service's result text is held unparsed, as a
 * string rather than a bool.
 */
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomPromotesaleResponse{
public class XNActivityModifyResponse : AZalroniaResponse { 
		private string Result;
		///<summary>
		///请求是否成功
		///</summary>
		public string result{ 
		   get{
			   return Result;
		   }
		   set{
			   Result = value; 
		   }
		}
}
}
