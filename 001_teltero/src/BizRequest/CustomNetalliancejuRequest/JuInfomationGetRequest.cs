/*
 * Requests one item of information keyed by commCode under the netalliance method. Validate passes
 * commCode to the null check, and that is its only rule.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomNetalliancejuModel;
using teltero.BizResponse.CustomNetalliancejuResponse;

namespace teltero.BizRequest.CustomNetalliancejuRequest
{
    /// <summary>
    /// JuInfomationGetRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getJuInfomation")]
    public class JuInfomationGetRequest : AZalroniaRequest<JuInfomationGetResponse>
    {
	private string CommCode;
        
         /// <summary>
        /// commCode request param
        /// </summary>
        public string commCode
        {
            get { return this.CommCode; }
            set {  this.CommCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.netalliance.juinfomation.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// commCode is the only field and this call is the only check. No format or length is
		// enforced.
		ApiValidator.checkIsNull("netalliance.getjuinfomation", "commCode", commCode);
        }
    }
}
