using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPriceModel;
using teltero.BizResponse.CustomPriceResponse;

namespace teltero.BizRequest.CustomPriceRequest
{
    /// <summary>
    /// PriceUpdateRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "updatePrice")]
    public class PriceUpdateRequest : AZalroniaRequest<PriceUpdateResponse>
    {
	private string ProductCode;
	/// <summary>
	/// The price is a string, so its numeric form, sign and scale are left to the remote side.
	/// </summary>
	private string Price;
	private string ItemCode;
        
         /// <summary>
        /// productCode request param
        /// </summary>
        public string productCode
        {
            get { return this.ProductCode; }
            set {  this.ProductCode = value; }
        }
	
         /// <summary>
        /// price request param
        /// </summary>
        public string price
        {
            get { return this.Price; }
            set {  this.Price = value; }
        }
	
         /// <summary>
        /// itemCode request param
        /// </summary>
        public string itemCode
        {
            get { return this.ItemCode; }
            set {  this.ItemCode = value; }
        }
        
        /// <summary>
        /// This is the only price method that changes data, and the string selects the update
        /// endpoint.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.price.update";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
