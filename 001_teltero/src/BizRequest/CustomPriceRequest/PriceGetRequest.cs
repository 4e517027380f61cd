using Newtonsoft.Json;
using teltero.Validators;
using teltero.Models.CustomPriceModel;
using teltero.BizResponse.CustomPriceResponse;

namespace teltero.BizRequest.CustomPriceRequest
{
    /// <summary>
    /// PriceGetRequest Data Struct.
    /// </summary>
    [JsonObject(Title = "getPrice")]
    public class PriceGetRequest : ASelectZalroniaRequest<PriceGetResponse>
    {
	/// <summary>
	/// The product and item codes are both optional, and nothing requires at least one of them.
	/// </summary>
	private string ProductCode;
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
        /// itemCode request param
        /// </summary>
        public string itemCode
        {
            get { return this.ItemCode; }
            set {  this.ItemCode = value; }
        }
        
        public override string GetAppMethod()
        {
            return "zalronia.custom.price.get";
        }
	 /// <summary>
        /// check request param if valid
        /// </summary>
        public override void Validate()
        {
        }
    }
}
