using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// QueryFullReductionRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryFullReduction")]
    public class QueryFullReductionRequest : ASelectZalroniaRequest<QueryFullReductionResponse>
    {
	/// <summary>
	/// Every filter here is optional, and the time strings are not parsed.
	/// </summary>
	private string StartTime;
	private string EndTime;
	private string PromotionRange;
	/// <summary>
	/// The status code is sent as given, with no value check.
	/// </summary>
	private string StatusCode;
        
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
        /// promotionRange request param
        /// </summary>
        public string promotionRange
        {
            get { return this.PromotionRange; }
            set {  this.PromotionRange = value; }
        }
	
         /// <summary>
        /// statusCode request param
        /// </summary>
        public string statusCode
        {
            get { return this.StatusCode; }
            set {  this.StatusCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.fullreduction.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
