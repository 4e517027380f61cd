/*
 * Requests every stocking address. It has no properties of its own, so this class defines only
 * GetAppMethod and an empty Validate.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 获取所有的备货万店地址
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressQueryRequest : ASelectZalroniaRequest<InvaddressQueryResponse>
   	{
        public override string GetAppMethod()
        {
            return "zalronia.custom.invaddress.query";
        }

        public override void Validate()
        {
        }
   	}
}
