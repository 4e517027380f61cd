/*
 * Fetches the detail of one shop coupon by couponId. Validate is empty, so nothing about couponId
 * is enforced at this level.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// GetShopCoupDetailRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getShopCoupDetail")]
    public class GetShopCoupDetailRequest : AZalroniaRequest<GetShopCoupDetailResponse>
    {
	/// <summary>
	/// Only field; it is stored and returned unchanged.
	/// </summary>
	private string CouponId;
        
         /// <summary>
        /// couponId request param
        /// </summary>
        public string couponId
        {
            get { return this.CouponId; }
            set {  this.CouponId = value; }
        }
        
        /// <summary>
        /// The method segment "shopcoupdetail" follows the class name, while the shop coupon query
        /// uses "shopcoupon".
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.shopcoupdetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
