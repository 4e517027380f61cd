/*
 * Carries a charge identifier and a merchant account for querying the remaining balance and
 * quantity of test items. It derives from ASelectZalroniaRequest.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFwsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFwsRequest
{
    	/// <summary>
	/// 查询检测服务的检测项目余额、余量
	/// </summary>
	[JsonObject(Title = "queryChargeItemRemain")]
    	
   	public class ChargeItemRemainQueryRequest : ASelectZalroniaRequest<ChargeItemRemainQueryResponse>
   	{
		 /// <summary>
		/// 计费标识
		/// </summary>
		private string ChargeId;
		public string chargeId
		{
		 	set { ChargeId = value; }
		 	get { return ChargeId; }
		}

		 /// <summary>
		/// 商家账号
		/// </summary>
		private string BusinessAccounts;
		public string businessAccounts
		{
		 	set { BusinessAccounts = value; }
		 	get { return BusinessAccounts; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.fws.chargeitemremain.query";
        }

        public override void Validate()
        {
             // Both properties are required. chargeId is checked first, then businessAccounts, so
             // for a request missing both, chargeId is checked before the account.
             ApiValidator.checkIsNull("queryChargeItemRemain", "chargeId", this.chargeId); 
             ApiValidator.checkIsNull("queryChargeItemRemain", "businessAccounts", this.businessAccounts);
        }
   	}
}
