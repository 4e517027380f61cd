using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// QueryPriceReduceRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryPriceReduce")]
    public class QueryPriceReduceRequest : ASelectZalroniaRequest<QueryPriceReduceResponse>
    {
	/// <summary>
	/// The time type decides which time the window applies to, but it is only a string and is not
	/// validated.
	/// </summary>
	private string TimeType;
	private string StartTime;
	private string EndTime;
	/// <summary>
	/// The status code is passed through unchecked.
	/// </summary>
	private string AcStatusCode;
        
         /// <summary>
        /// timeType request param
        /// </summary>
        public string timeType
        {
            get { return this.TimeType; }
            set {  this.TimeType = value; }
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
            return "zalronia.custom.pricereduce.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
