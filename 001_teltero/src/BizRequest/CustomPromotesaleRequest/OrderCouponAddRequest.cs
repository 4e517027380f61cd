/*
 * Assembles the request that creates an order-coupon activity from sixteen string settings plus
 * three lists, for rewards, coupon products and activity products. Validate passes nine of the
 * sixteen strings to the null check and none of the lists. That leaves returnCouponValue, the
 * three limits, effectDays, areaCode, booleanCap and all three lists unchecked here. All
 * numeric-looking values are strings and are not parsed or range-checked.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// OrderCouponAddRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "addOrderCoupon")]
    public class OrderCouponAddRequest : AZalroniaRequest<OrderCouponAddResponse>
    {
	/// <summary>
	/// Every field from activityName through channelInfo is required by Validate. The time window
	/// is not format-checked or ordered in this class.
	/// </summary>
	private string ActivityName;
	private string StartTime;
	private string EndTime;
	private string ChannelInfo;
	/// <summary>
	/// Both product-type strings are checked for null only. No link between them and the product
	/// lists below is enforced here.
	/// </summary>
	private string ActivityProductType;
	private string CouponProductType;
	/// <summary>
	/// returnCouponType is required, but returnCouponValue is not checked, so a type can be sent
	/// alongside a null value.
	/// </summary>
	private string ReturnCouponType;
	private string ReturnCouponValue;
	/// <summary>
	/// The three limit values are unchecked strings, so a limit such as "0" or "-1" is stored
	/// unchanged.
	/// </summary>
	private string ActivityLimit;
	private string ActivityTimesLimit;
	private string PeopleActivityTimesLimit;
	/// <summary>
	/// effectDays is an unchecked string, and no day-count range applies here.
	/// </summary>
	private string EffectDays;
	private string BaseQuantifierType;
	private string RewardType;
	/// <summary>
	/// areaCode and booleanCap are not checked. booleanCap is a string, not a bool, so its accepted
	/// spellings are not defined in this class.
	/// </summary>
	private string AreaCode;
	private string BooleanCap;
	/// <summary>
	/// None of the three lists is validated: each may be null or empty, and its elements are not
	/// inspected in this class.
	/// </summary>
	private List<OrderCouponAddRewardListReq> RewardList;
	private List<OrderCouponAddCouponProductListReq> CouponProductList;
	/// <summary>
	/// activityProductList is the only list that OrderCouponModifyRequest also carries, though that
	/// request uses its own element type.
	/// </summary>
	private List<OrderCouponAddActivityProductListReq> ActivityProductList;
        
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
        /// channelInfo request param
        /// </summary>
        public string channelInfo
        {
            get { return this.ChannelInfo; }
            set {  this.ChannelInfo = value; }
        }
	
         /// <summary>
        /// activityProductType request param
        /// </summary>
        public string activityProductType
        {
            get { return this.ActivityProductType; }
            set {  this.ActivityProductType = value; }
        }
	
         /// <summary>
        /// couponProductType request param
        /// </summary>
        public string couponProductType
        {
            get { return this.CouponProductType; }
            set {  this.CouponProductType = value; }
        }
	
         /// <summary>
        /// returnCouponType request param
        /// </summary>
        public string returnCouponType
        {
            get { return this.ReturnCouponType; }
            set {  this.ReturnCouponType = value; }
        }
	
         /// <summary>
        /// returnCouponValue request param
        /// </summary>
        public string returnCouponValue
        {
            get { return this.ReturnCouponValue; }
            set {  this.ReturnCouponValue = value; }
        }
	
         /// <summary>
        /// activityLimit request param
        /// </summary>
        public string activityLimit
        {
            get { return this.ActivityLimit; }
            set {  this.ActivityLimit = value; }
        }
	
         /// <summary>
        /// activityTimesLimit request param
        /// </summary>
        public string activityTimesLimit
        {
            get { return this.ActivityTimesLimit; }
            set {  this.ActivityTimesLimit = value; }
        }
	
         /// <summary>
        /// peopleActivityTimesLimit request param
        /// </summary>
        public string peopleActivityTimesLimit
        {
            get { return this.PeopleActivityTimesLimit; }
            set {  this.PeopleActivityTimesLimit = value; }
        }
	
         /// <summary>
        /// effectDays request param
        /// </summary>
        public string effectDays
        {
            get { return this.EffectDays; }
            set {  this.EffectDays = value; }
        }
	
         /// <summary>
        /// baseQuantifierType request param
        /// </summary>
        public string baseQuantifierType
        {
            get { return this.BaseQuantifierType; }
            set {  this.BaseQuantifierType = value; }
        }
	
         /// <summary>
        /// rewardType request param
        /// </summary>
        public string rewardType
        {
            get { return this.RewardType; }
            set {  this.RewardType = value; }
        }
	
         /// <summary>
        /// areaCode request param
        /// </summary>
        public string areaCode
        {
            get { return this.AreaCode; }
            set {  this.AreaCode = value; }
        }
	
         /// <summary>
        /// booleanCap request param
        /// </summary>
        public string booleanCap
        {
            // Returns the raw string; no conversion to bool occurs.
            get { return this.BooleanCap; }
            set {  this.BooleanCap = value; }
        }
	
         /// <summary>
        /// rewardList request param
        /// </summary>
        public List<OrderCouponAddRewardListReq> rewardList
        {
            get { return this.RewardList; }
            set {  this.RewardList = value; }
        }
	
         /// <summary>
        /// couponProductList request param
        /// </summary>
        public List<OrderCouponAddCouponProductListReq> couponProductList
        {
            get { return this.CouponProductList; }
            set {  this.CouponProductList = value; }
        }
	
         /// <summary>
        /// activityProductList request param
        /// </summary>
        public List<OrderCouponAddActivityProductListReq> activityProductList
        {
            get { return this.ActivityProductList; }
            set {  this.ActivityProductList = value; }
        }
        
        /// <summary>
        /// Method name for creating. The detail and modify requests use "ordercoupondetail.get" and
        /// "ordercoupon.modify" under the same prefix.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.ordercoupon.add";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// The nine checks share the scope "custom.addordercoupon" and differ only in the literal
		// field name and the value passed. Renaming a property does not update its literal.
		ApiValidator.checkIsNull("custom.addordercoupon", "activityName", activityName);
		ApiValidator.checkIsNull("custom.addordercoupon", "startTime", startTime);
		ApiValidator.checkIsNull("custom.addordercoupon", "endTime", endTime);
		ApiValidator.checkIsNull("custom.addordercoupon", "channelInfo", channelInfo);
		ApiValidator.checkIsNull("custom.addordercoupon", "activityProductType", activityProductType);
		ApiValidator.checkIsNull("custom.addordercoupon", "couponProductType", couponProductType);
		ApiValidator.checkIsNull("custom.addordercoupon", "returnCouponType", returnCouponType);
		// baseQuantifierType and rewardType are checked even though several unchecked fields are
		// declared before them. The check list is chosen field by field, not by position.
		ApiValidator.checkIsNull("custom.addordercoupon", "baseQuantifierType", baseQuantifierType);
		ApiValidator.checkIsNull("custom.addordercoupon", "rewardType", rewardType);
        }
    }
}
