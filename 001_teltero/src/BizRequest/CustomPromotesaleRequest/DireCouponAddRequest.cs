/*
 * Assembles the request that adds a DireCoupon activity. It carries a name, reward and base
 * amounts, a time window, a channel and an assign flag as strings, plus a product list and a
 * custnum list. Validate sends every one of the nine values to the null check. No amounts are
 * parsed, so no relationship between rewardAmount and baseAmount is enforced here.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// DireCouponAddRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "addDireCoupon")]
    public class DireCouponAddRequest : AZalroniaRequest<DireCouponAddResponse>
    {
	/// <summary>
	/// Validate checks every field declared here, so this request has no unchecked parameters.
	/// </summary>
	private string ActivityName;
	/// <summary>
	/// Money values are strings, so a value such as "10.00" is sent exactly as given. No range,
	/// sign or rounding rule is applied in this class.
	/// </summary>
	private string RewardAmount;
	private string BaseAmount;
	private string StartTime;
	private string EndTime;
	private string ChannelInfo;
	/// <summary>
	/// isAssign is a string, not a bool, and its allowed values are not defined in this class.
	/// </summary>
	private string IsAssign;
	/// <summary>
	/// Both lists go through checkIsNull as whole references, and their elements are not inspected
	/// here. Whether an empty list passes depends on ApiValidator.
	/// </summary>
	private List<DireCouponAddProductListReq> ProductList;
	private List<DireCouponAddCustnumListReq> CustnumList;
        
         /// <summary>
        /// activityName request param
        /// </summary>
        public string activityName
        {
            get { return this.ActivityName; }
            set {  this.ActivityName = value; }
        }
	
         /// <summary>
        /// rewardAmount request param
        /// </summary>
        public string rewardAmount
        {
            get { return this.RewardAmount; }
            set {  this.RewardAmount = value; }
        }
	
         /// <summary>
        /// baseAmount request param
        /// </summary>
        public string baseAmount
        {
            get { return this.BaseAmount; }
            set {  this.BaseAmount = value; }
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
        /// isAssign request param
        /// </summary>
        public string isAssign
        {
            get { return this.IsAssign; }
            set {  this.IsAssign = value; }
        }
	
         /// <summary>
        /// productList request param
        /// </summary>
        public List<DireCouponAddProductListReq> productList
        {
            get { return this.ProductList; }
            set {  this.ProductList = value; }
        }
	
         /// <summary>
        /// custnumList request param
        /// </summary>
        public List<DireCouponAddCustnumListReq> custnumList
        {
            get { return this.CustnumList; }
            set {  this.CustnumList = value; }
        }
        
        /// <summary>
        /// Method name for adding. The detail fetch uses "direcoupondetail.get" under the same
        /// prefix.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.direcoupon.add";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// All nine checks share the scope "custom.adddirecoupon", so the field-name argument is
		// what tells them apart.
		ApiValidator.checkIsNull("custom.adddirecoupon", "activityName", activityName);
		ApiValidator.checkIsNull("custom.adddirecoupon", "rewardAmount", rewardAmount);
		ApiValidator.checkIsNull("custom.adddirecoupon", "baseAmount", baseAmount);
		ApiValidator.checkIsNull("custom.adddirecoupon", "startTime", startTime);
		ApiValidator.checkIsNull("custom.adddirecoupon", "endTime", endTime);
		ApiValidator.checkIsNull("custom.adddirecoupon", "channelInfo", channelInfo);
		ApiValidator.checkIsNull("custom.adddirecoupon", "isAssign", isAssign);
		ApiValidator.checkIsNull("custom.adddirecoupon", "productList", productList);
		ApiValidator.checkIsNull("custom.adddirecoupon", "custnumList", custnumList);
        }
    }
}
