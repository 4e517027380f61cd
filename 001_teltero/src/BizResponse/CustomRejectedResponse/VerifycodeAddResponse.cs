/*
 * Carries the information returned when a verification code is requested. It arrives as a
 * GetVerifyCode list read through JNListConverter, and the list stays null if the key is absent.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedResponse{
public class VerifycodeAddResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedModel.GetVerifyCode> GetVerifyCode;
		///<summary>
		///获取验证码返回的信息对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedModel.GetVerifyCode> getVerifyCode{ 
		   get{
			   return GetVerifyCode;
		   }
		   set{
			   GetVerifyCode = value; 
		   }
		}
}
}
