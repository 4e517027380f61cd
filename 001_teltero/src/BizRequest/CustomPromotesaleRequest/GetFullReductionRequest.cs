/*
 * Fetches one full-reduction record by fullReductionId. Validate is empty, so a missing id is not
 * rejected here.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// GetFullReductionRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getFullReduction")]
    public class GetFullReductionRequest : AZalroniaRequest<GetFullReductionResponse>
    {
	/// <summary>
	/// Single identifier, kept as a string and set directly through fullReductionId.
	/// </summary>
	private string FullReductionId;
        
         /// <summary>
        /// fullReductionId request param
        /// </summary>
        public string fullReductionId
        {
            get { return this.FullReductionId; }
            set {  this.FullReductionId = value; }
        }
        
        /// <summary>
        /// Routed as "fullreductiondetail.get", matching the pattern of the free-freight and
        /// price-reduce detail fetches.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.fullreductiondetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
