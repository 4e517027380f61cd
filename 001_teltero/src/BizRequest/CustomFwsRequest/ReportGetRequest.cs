/*
 * Holds a test form number and a sampling order code for fetching a sampling report, and names the
 * remote get method. Validate is empty, so neither code is required here, and the request passes
 * this step with both null.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 获取取样报告
	/// </summary>
	[JsonObject(Title = "getReport")]
    	
   	public class ReportGetRequest : AZalroniaRequest<ReportGetResponse>
   	{
		 /// <summary>
		/// 检测单号
		/// </summary>
		private string QtCode;
		public string qtCode
		{
		 	set { QtCode = value; }
		 	get { return QtCode; }
		}

		 /// <summary>
		/// 取样检测编号
		/// </summary>
		private string QtOrderCode;
		public string qtOrderCode
		{
		 	set { QtOrderCode = value; }
		 	get { return QtOrderCode; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.report.get";
        }

        public override void Validate()
        {
        }
   	}
}
