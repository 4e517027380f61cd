using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// QueryFreeFreightRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryFreeFreight")]
    public class QueryFreeFreightRequest : ASelectZalroniaRequest<QueryFreeFreightResponse>
    {
	/// <summary>
	/// The range code, times and status are all optional strings, sent with no checks.
	/// </summary>
	private string PromotionRangeCode;
	private string StartTime;
	private string EndTime;
	/// <summary>
	/// The status code is not compared against known values on this side.
	/// </summary>
	private string AcStatusCode;
        
         /// <summary>
        /// promotionRangeCode request param
        /// </summary>
        public string promotionRangeCode
        {
            get { return this.PromotionRangeCode; }
            set {  this.PromotionRangeCode = value; }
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
        /// acStatusCode request param
        /// </summary>
        public string acStatusCode
        {
            get { return this.AcStatusCode; }
            set {  this.AcStatusCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.freefreight.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
