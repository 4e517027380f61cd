/*
 * Fetches settlement data for one order line identified by orderLineNumber. The line number is
 * carried as a string and Validate is empty, so neither its presence nor its numeric form is
 * checked here.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomNetalliancetxModel;
using teltero.BizResponse.CustomNetalliancetxResponse;

namespace teltero.BizRequest.CustomNetalliancetxRequest
{
    /// <summary>
    /// GetNetallianceOrderSettleRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getOrderSettle")]
    public class GetNetallianceOrderSettleRequest : AZalroniaRequest<GetNetallianceOrderSettleResponse>
    {
	private string OrderLineNumber;
        
         /// <summary>
        /// orderLineNumber request param
        /// </summary>
        public string orderLineNumber
        {
            get { return this.OrderLineNumber; }
            set {  this.OrderLineNumber = value; }
        }
        
        /// <summary>
        /// This method name differs from the order fetch only in its "ordersettle" segment.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.netalliance.ordersettle.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
