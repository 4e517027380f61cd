/*
 * Fetches one free-freight record by freeFreightId. Validate is empty, so the id is not checked
 * for presence in this class.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// GetFreeFreightRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getFreeFreight")]
    public class GetFreeFreightRequest : AZalroniaRequest<GetFreeFreightResponse>
    {
	private string FreeFreightId;
        
         /// <summary>
        /// freeFreightId request param
        /// </summary>
        public string freeFreightId
        {
            get { return this.FreeFreightId; }
            set {  this.FreeFreightId = value; }
        }
        
        /// <summary>
        /// The method ends in "freefreightdetail.get" although the JSON title is "getFreeFreight";
        /// the two names are independent strings.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.freefreightdetail.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
