/*
 * Carries an address code and the property value to assign to that address, and names the remote
 * set method. Validate is empty, so neither value is required here.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 维护地址账户属性
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressSetRequest : AZalroniaRequest<InvaddressSetResponse>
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

		 /// <summary>
		/// 万店地址属性:MAIN(主账户地址),COLLECTION（归集池地址），COMMON（普通备货万店地址）
		/// </summary>
		private string InvAddrProp;
		/// <summary>
		/// Accepts any string. Validate does not limit it to the values listed in the field
		/// comment, so other text is kept as given.
		/// </summary>
		public string invAddrProp
		{
		 	set { InvAddrProp = value; }
		 	get { return InvAddrProp; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.invaddress.set";
        }

        public override void Validate()
        {
        }
   	}
}
