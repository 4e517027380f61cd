/*
 * Builds a query for cross-buy logistics tasks over a time window, optionally narrowed by business
 * type and paged. All five values, including page number and size, are held as strings, so no
 * numeric range is enforced here. Validate checks only the two time bounds.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomLogisticsModel;
using teltero.BizResponse.CustomLogisticsResponse;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// QueryLogisticsCrossbuyTaskRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "queryLogisticsCrossbuyTask")]
    public class QueryLogisticsCrossbuyTaskRequest : ASelectZalroniaRequest<QueryLogisticsCrossbuyTaskResponse>
    {
	/// <summary>
	/// Start and end of the query window. Both go through the null check in Validate, but their
	/// format and their order relative to each other are not checked in this class.
	/// </summary>
	private string StartTime;
	private string EndTime;
	private string BusinessType;
	/// <summary>
	/// Page number and size are strings rather than integers, so a value like "0" or "-1" is stored
	/// unchanged. Neither is passed to any check.
	/// </summary>
	private string PageNo;
	private string PageSize;
        
         /// <summary>
        /// start_time request param
        /// </summary>
        public string startTime
        {
            get { return this.StartTime; }
            set {  this.StartTime = value; }
        }
	
         /// <summary>
        /// end_time request param
        /// </summary>
        public string endTime
        {
            get { return this.EndTime; }
            set {  this.EndTime = value; }
        }
	
         /// <summary>
        /// business_type request param
        /// </summary>
        public string businessType
        {
            get { return this.BusinessType; }
            set {  this.BusinessType = value; }
        }
	
         /// <summary>
        /// page_no request param
        /// </summary>
        public string pageNo
        {
            get { return this.PageNo; }
            set {  this.PageNo = value; }
        }
	
         /// <summary>
        /// page_size request param
        /// </summary>
        public string pageSize
        {
            get { return this.PageSize; }
            set {  this.PageSize = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.logistics.crossbuytask.query";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// The scope passed here is the JSON title "queryLogisticsCrossbuyTask", unlike the dotted
		// scopes used by sibling requests.
		ApiValidator.checkIsNull("queryLogisticsCrossbuyTask", "startTime", startTime);
		ApiValidator.checkIsNull("queryLogisticsCrossbuyTask", "endTime", endTime);
        }
    }
}
