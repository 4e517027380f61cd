/*
 * Carries one address code for fetching a single stocking address, and derives from
 * ASelectZalroniaRequest. No check runs in Validate, so invAddrId may be null when the request
 * leaves this class.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 根据备货万店地址编号获取备货万店地址单条信息
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressGetRequest : ASelectZalroniaRequest<InvaddressGetResponse>
   	{
		 /// <summary>
		/// 备货万店地址编码
		/// </summary>
		private string InvAddrId;
		public string invAddrId
		{
		 	set { InvAddrId = value; }
		 	get { return InvAddrId; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.invaddress.get";
        }

        public override void Validate()
        {
        }
   	}
}
