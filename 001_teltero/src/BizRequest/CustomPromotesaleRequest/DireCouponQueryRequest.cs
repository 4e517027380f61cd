using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// DireCouponQueryRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryDireCoupon")]
    public class DireCouponQueryRequest : ASelectZalroniaRequest<DireCouponQueryResponse>
    {
	/// <summary>
	/// The status and the time window are optional, and their strings are sent unchecked.
	/// </summary>
	private string ActivityStatus;
	private string StartTime;
	private string EndTime;
        
         /// <summary>
        /// activityStatus request param
        /// </summary>
        public string activityStatus
        {
            get { return this.ActivityStatus; }
            set {  this.ActivityStatus = value; }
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
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.direcoupon.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
