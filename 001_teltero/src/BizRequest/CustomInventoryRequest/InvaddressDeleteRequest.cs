/*
 * Carries the single address code of a stocking address to delete and names the remote delete
 * method. Validate is empty, so this class does not require invAddrId, even though it is the only
 * field.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 用于删除无占用关系和库存的备货万店地址
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressDeleteRequest : AZalroniaRequest<InvaddressDeleteResponse>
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
            return "zalronia.custom.invaddress.delete";
        }

        public override void Validate()
        {
        }
   	}
}
