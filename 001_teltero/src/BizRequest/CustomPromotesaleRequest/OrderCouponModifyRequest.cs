/*
 * Modifies an order-coupon activity identified by activityCode, carrying a name, a time window and
 * an activity product list. Only activityCode is checked by Validate, so any of the other four may
 * be left null. What a null value means for the activity is not decided in this class.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// OrderCouponModifyRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "modifyOrderCoupon")]
    public class OrderCouponModifyRequest : AZalroniaRequest<OrderCouponModifyResponse>
    {
	/// <summary>
	/// activityCode selects the activity and is the only value checked.
	/// </summary>
	private string ActivityCode;
	private string ActivityName;
	private string StartTime;
	private string EndTime;
	/// <summary>
	/// Uses its own element type, OrderCouponModifyActivityProductListReq, rather than the add
	/// request's type, so the two list types cannot be assigned to each other directly.
	/// </summary>
	private List<OrderCouponModifyActivityProductListReq> ActivityProductList;
        
         /// <summary>
        /// activityCode request param
        /// </summary>
        public string activityCode
        {
            get { return this.ActivityCode; }
            set {  this.ActivityCode = value; }
        }
	
         /// <summary>
        /// activityName request param
        /// </summary>
        public string activityName
        {
            get { return this.ActivityName; }
            set {  this.ActivityName = value; }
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
        /// activityProductList request param
        /// </summary>
        public List<OrderCouponModifyActivityProductListReq> activityProductList
        {
            get { return this.ActivityProductList; }
            set {  this.ActivityProductList = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.ordercoupon.modify";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// Scope "custom.modifyordercoupon". startTime and endTime are not checked for presence or
		// order.
		ApiValidator.checkIsNull("custom.modifyordercoupon", "activityCode", activityCode);
        }
    }
}
