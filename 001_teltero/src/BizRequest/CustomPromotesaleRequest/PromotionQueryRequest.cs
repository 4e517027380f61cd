/*
 * Queries promotions in a required time window, optionally narrowed to one productCode. Validate
 * passes startTime and endTime to the null check; productCode is not checked.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// PromotionQueryRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryPromotion")]
    public class PromotionQueryRequest : ASelectZalroniaRequest<PromotionQueryResponse>
    {
	/// <summary>
	/// productCode is a plain string with no format rule here.
	/// </summary>
	private string ProductCode;
	private string StartTime;
	private string EndTime;
        
         /// <summary>
        /// productCode request param
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set {  this.ProductCode = value; }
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
        /// Fixed method name under the custom prefix.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.promotion.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// Both bounds share scope "custom.querypromotion". Their format, and whether start
		// precedes end, are not compared in this class.
		ApiValidator.checkIsNull("custom.querypromotion", "startTime", startTime);
		ApiValidator.checkIsNull("custom.querypromotion", "endTime", endTime);
        }
    }
}
