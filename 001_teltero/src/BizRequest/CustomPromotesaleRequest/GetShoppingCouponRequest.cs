using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// GetShoppingCouponRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getShoppingCoupon")]
    public class GetShoppingCouponRequest : AZalroniaRequest<GetShoppingCouponResponse>
    {
	/// <summary>
	/// The ID is not required on this side.
	/// </summary>
	private string Id;
        
         /// <summary>
        /// id request param
        /// </summary>
        public string id
        {
            get { return this.Id; }
            set {  this.Id = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.shoppingcoupon.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
