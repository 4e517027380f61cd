/*
 * Fetches one netalliance order by orderCode. Validate is empty, so a null or empty orderCode is
 * not rejected by this class.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomNetalliancetxModel;
using teltero.BizResponse.CustomNetalliancetxResponse;

namespace teltero.BizRequest.CustomNetalliancetxRequest
{
    /// <summary>
    /// GetNetallianceOrderRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getOrder")]
    public class GetNetallianceOrderRequest : AZalroniaRequest<GetNetallianceOrderResponse>
    {
	/// <summary>
	/// orderCode is the sole request value and is not passed to ApiValidator anywhere here.
	/// </summary>
	private string OrderCode;
        
         /// <summary>
        /// order_code request param
        /// </summary>
        public string orderCode
        {
            get { return this.OrderCode; }
            set {  this.OrderCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.netalliance.order.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
