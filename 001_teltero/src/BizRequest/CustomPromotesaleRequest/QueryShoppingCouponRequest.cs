using System;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// QueryShoppingCouponRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryShoppingCoupon")]
    public class QueryShoppingCouponRequest : ASelectZalroniaRequest<QueryShoppingCouponResponse>
    {
	/// <summary>
	/// Five optional string filters, none of them validated on this side.
	/// </summary>
	private string TimeType;
	private string StartTime;
	private string EndTime;
	private string StatusCode;
	/// <summary>
	/// The range filter is sent as given, with no set of allowed values enforced.
	/// </summary>
	private string Range;
        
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
        /// statusCode request param
        /// </summary>
        public string statusCode
        {
            get { return this.StatusCode; }
            set {  this.StatusCode = value; }
        }
	
         /// <summary>
        /// range request param
        /// </summary>
        public string range
        {
            get { return this.Range; }
            set {  this.Range = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.shoppingcoupon.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
