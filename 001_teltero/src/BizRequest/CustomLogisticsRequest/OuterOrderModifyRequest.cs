/*
 * Mirrors the add request for modifying an outer order. It has the same two fields, a different
 * items model type and a different method name. Validate differs too: it passes only orderItems to
 * the null check.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomLogisticsModel;
using teltero.BizResponse.CustomLogisticsResponse;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// OuterOrderModifyRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "modifyOuterOrder")]
    public class OuterOrderModifyRequest : AZalroniaRequest<OuterOrderModifyResponse>
    {
	private string OriSys;
	private OuterOrderModifyOrderItemsReq OrderItems;
        
         /// <summary>
        /// ori_sys request param
        /// </summary>
        public string oriSys
        {
            get { return this.OriSys; }
            set {  this.OriSys = value; }
        }
	
         /// <summary>
        /// order_items request param
        /// </summary>
        public OuterOrderModifyOrderItemsReq orderItems
        {
            get { return this.OrderItems; }
            set {  this.OrderItems = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.logistics.outerorder.modify";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		// Scope "logistics.modifyouterorder" labels the check. oriSys is not passed to any check
		// in this class, so a null oriSys is not caught here.
		ApiValidator.checkIsNull("logistics.modifyouterorder", "orderItems", orderItems);
        }
    }
}
