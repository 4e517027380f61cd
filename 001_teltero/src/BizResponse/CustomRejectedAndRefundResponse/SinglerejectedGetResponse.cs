/*
 * Returns the record from a single cancellation lookup, still wrapped in a list of Rejected items
 * read through JNListConverter. A caller that wants one record must therefore handle an empty or
 * null list.
 */
using System.Collections.Generic;
using teltero.Api.Request;
using teltero.Domain;
using Newtonsoft.Json;
namespace teltero.BizResponse.CustomRejectedAndRefundResponse{
public class SinglerejectedGetResponse : AZalroniaResponse { 
		private List<teltero.Models.CustomRejectedAndRefundModel.Rejected> SingleGetRejected;
		///<summary>
		///退订对象
		///</summary>
		[JsonConverter(typeof(teltero.Parsers.JNListConverter))]
		public List<teltero.Models.CustomRejectedAndRefundModel.Rejected> singleGetRejected{ 
		   get{
			   return SingleGetRejected;
		   }
		   set{
			   SingleGetRejected = value; 
		   }
		}
}
}
