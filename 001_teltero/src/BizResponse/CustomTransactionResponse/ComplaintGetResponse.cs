/*
 * Reply type for the complaint fetch call: its one payload is a list of GetComplaint items, read
 * through JNListConverter, on top of the AZalroniaResponse base members.
 */
using System.Collections.Generic;
using teltero.Attributes;
using teltero.Models.CustomTransactionModel;
using Newtonsoft.Json;
using teltero.Parsers;

namespace teltero.BizResponse.CustomTransactionResponse
{
	/// <summary>
	/// zalronia.custom.complaint.get
	/// 投诉获取接口
	/// </summary>
    public class ComplaintGetResponse:AZalroniaResponse
    {
        
        private List<GetComplaint> GetComplaint;
		[JsonConverter(typeof(JNListConverter))]
		public List<GetComplaint> getComplaint
        {
            get { return GetComplaint; }
            set { GetComplaint = value; }
        }

    }
}
