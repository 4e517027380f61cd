/*
 * Fetches the detail of one DireCoupon activity by activityCode, its only field. Validate passes
 * activityCode to the null check under scope "custom.getdirecoupondetail".
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// DireCouponDetailGetRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getDireCouponDetail")]
    public class DireCouponDetailGetRequest : AZalroniaRequest<DireCouponDetailGetResponse>
    {
	/// <summary>
	/// activityCode is sent as given; no format or length check exists in this class.
	/// </summary>
	private string ActivityCode;
        
         /// <summary>
        /// activityCode request param
        /// </summary>
        public string activityCode
        {
            get { return this.ActivityCode; }
            set {  this.ActivityCode = value; }
        }
        
        public override string GetAppMethod()
        {
            // Same shape as the order-coupon detail request, differing only in method name and
            // check scope.
            return "zalronia.custom.direcoupondetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		ApiValidator.checkIsNull("custom.getdirecoupondetail", "activityCode", activityCode);
        }
    }
}
