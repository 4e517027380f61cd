/*
 * Carries the service identifier for fetching the test items of a testing service and names the
 * remote method.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 获取检测服务的检测项目信息
	/// </summary>
	[JsonObject(Title = "getChargeItemInfo")]
    	
   	public class ChargeItemInfoGetRequest : AZalroniaRequest<ChargeItemInfoGetResponse>
   	{
		 /// <summary>
		/// 服务标识
		/// </summary>
		private string ServerId;
		public string serverId
		{
		 	set { ServerId = value; }
		 	get { return ServerId; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.chargeiteminfo.get";
        }

        public override void Validate()
        {
             // serverId is the only field and it is checked here. The tag passed first is the JSON
             // title, not the dotted group tag used by the requests above.
             ApiValidator.checkIsNull("getChargeItemInfo", "serverId", this.serverId);
        }
   	}
}
