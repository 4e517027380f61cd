/*
 * Sends a modify request that names an activity by activityCode together with an operateType.
 * Validate passes both to the null check, and the class declares no other field.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPromotesaleModel;
using teltero.BizResponse.CustomPromotesaleResponse;

namespace teltero.BizRequest.CustomPromotesaleRequest
{
    /// <summary>
    /// SalesManageModifyRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "modifySalesManage")]
    public class SalesManageModifyRequest : AZalroniaRequest<SalesManageModifyResponse>
    {
	private string ActivityCode;
	/// <summary>
	/// operateType is a free string. The set of allowed operations is not defined in this class, so
	/// an unknown value is not rejected here.
	/// </summary>
	private string OperateType;
        
         /// <summary>
        /// activityCode request param
        /// </summary>
        public string activityCode
        {
            get { return this.ActivityCode; }
            set {  this.ActivityCode = value; }
        }
	
         /// <summary>
        /// operateType request param
        /// </summary>
        public string operateType
        {
            get { return this.OperateType; }
            set {  this.OperateType = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.salesmanage.modify";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// Both checks use scope "custom.modifysalesmanage", which is the method name's last two
		// segments in reverse order.
		ApiValidator.checkIsNull("custom.modifysalesmanage", "activityCode", activityCode);
		ApiValidator.checkIsNull("custom.modifysalesmanage", "operateType", operateType);
        }
    }
}
