using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// QueryShopCouponRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryShopCoupon")]
    public class QueryShopCouponRequest : ASelectZalroniaRequest<QueryShopCouponResponse>
    {
	/// <summary>
	/// The time type is an optional string whose allowed values are not checked here.
	/// </summary>
	private string TimeType;
	private string StartTime;
	private string EndTime;
	/// <summary>
	/// The coupon status code is sent unchecked.
	/// </summary>
	private string CouponStatusCode;
        
         /// <summary>
        /// timeType request param
        /// </summary>
        public string timeType
        {
            get { return this.TimeType; }
            set {  this.TimeType = value; }
        }
	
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
        /// couponStatusCode request param
        /// </summary>
        public string couponStatusCode
        {
            get { return this.CouponStatusCode; }
            set {  this.CouponStatusCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.shopcoupon.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
