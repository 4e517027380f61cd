/*
 * Queries netalliance orders in a time window, optionally filtered by orderLineStatus. Unlike the
 * crossbuy-task and promotion queries, Validate here checks nothing, so startTime and endTime are
 * not required at this level.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomNetalliancetxModel;
using teltero.BizResponse.CustomNetalliancetxResponse;

namespace teltero.BizRequest.CustomNetalliancetxRequest
{
    /// <summary>
    /// QueryNetallianceOrderRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryOrder")]
    public class QueryNetallianceOrderRequest : ASelectZalroniaRequest<QueryNetallianceOrderResponse>
    {
	/// <summary>
	/// All three filters are plain strings stored as given. No date format or status value is
	/// enforced in this class.
	/// </summary>
	private string StartTime;
	private string EndTime;
	private string OrderLineStatus;
        
         /// <summary>
        /// startTime request param
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set {  this.StartTime = value; }
        }
	
         /// <summary>
        /// endTime request param
        /// </summary>
        public string endTime
        {
            get { return this.EndTime; }
            set {  this.EndTime = value; }
        }
	
         /// <summary>
        /// orderLineStatus request param
        /// </summary>
        public string orderLineStatus
        {
            get { return this.OrderLineStatus; }
            set {  this.OrderLineStatus = value; }
        }
        
        /// <summary>
        /// Returns the fixed routing name; the class has no other logic.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.netalliance.order.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
