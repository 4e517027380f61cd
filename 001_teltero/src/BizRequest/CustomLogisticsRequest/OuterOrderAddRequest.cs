/*
 * Describes the request that adds an outer order in the logistics group. It carries an
 * origin-system string and an order-items object, names the remote method through GetAppMethod,
 * and has Validate pass both fields to the null check. The properties only store and return their
 * backing fields, with no conversion.
 */
using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomLogisticsModel;
using teltero.BizResponse.CustomLogisticsResponse;

namespace teltero.BizRequest.CustomLogisticsRequest
{
    /// <summary>
    /// OuterOrderAddRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "addOuterOrder")]
    public class OuterOrderAddRequest : AZalroniaRequest<OuterOrderAddResponse>
    {
	private string OriSys;
	private OuterOrderAddOrderItemsReq OrderItems;
        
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
        public OuterOrderAddOrderItemsReq orderItems
        {
            get { return this.OrderItems; }
            set {  this.OrderItems = value; }
        }
        
        /// <summary>
        /// Returns the fixed method name the request is routed under. Its form differs from the
        /// scope string "logistics.addouterorder" passed to the validator below.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.logistics.outerorder.add";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
		ApiValidator.checkIsNull("logistics.addouterorder", "oriSys", oriSys);
		ApiValidator.checkIsNull("logistics.addouterorder", "orderItems", orderItems);
        }
    }
}
