/*
 * Fetches the detail of one order-coupon activity by activityCode. The class name is spelled
 * "Detai", while the JSON title and method name use "detail". Validate passes activityCode to the
 * null check.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// OrderCouponDetaiGetRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getOrderCouponDetail")]
    public class OrderCouponDetaiGetRequest : AZalroniaRequest<OrderCouponDetaiGetResponse>
    {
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
            return "zalronia.custom.ordercoupondetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// Scope "custom.getordercoupondetail"; this is the only precondition the class sets.
		ApiValidator.checkIsNull("custom.getordercoupondetail", "activityCode", activityCode);
        }
    }
}
