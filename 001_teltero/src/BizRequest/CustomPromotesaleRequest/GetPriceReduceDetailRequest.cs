/*
 * Fetches one price-reduce record by priceReduceId. The class name says "Detail" while the JSON
 * title is "getPriceReduce"; only the GetAppMethod string names the detail method. Validate
 * performs no checks.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// GetPriceReduceDetailRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getPriceReduce")]
    public class GetPriceReduceDetailRequest : AZalroniaRequest<GetPriceReduceDetailResponse>
    {
	/// <summary>
	/// This is the sole value, and no null or format check is applied to it in this class.
	/// </summary>
	private string PriceReduceId;
        
         /// <summary>
        /// priceReduceId request param
        /// </summary>
        public string priceReduceId
        {
            get { return this.PriceReduceId; }
            set {  this.PriceReduceId = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.pricereducedetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
