using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// OrderCouponQueryRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryOrderCoupon")]
    public class OrderCouponQueryRequest : ASelectZalroniaRequest<OrderCouponQueryResponse>
    {
	/// <summary>
	/// All three filters are optional strings.
	/// </summary>
	private string StartTime;
	private string EndTime;
	/// <summary>
	/// The status is sent as given, with no check against allowed values.
	/// </summary>
	private string Status;
        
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
        /// status request param
        /// </summary>
        public string status
        {
            get { return this.Status; }
            set {  this.Status = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.ordercoupon.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
