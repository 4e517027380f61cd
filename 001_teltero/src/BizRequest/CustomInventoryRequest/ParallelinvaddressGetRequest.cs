/*
 * Carries one warehouse code for looking up a parallel-import address and names the remote get
 * method. Validate is empty, so this class does not require invCode, even though it is the only
 * field.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 根据仓库编码获取平行进口地址
	/// </summary>
	[JsonObject(Title = "parallelInvaddress")]
    	
   	public class ParallelinvaddressGetRequest : AZalroniaRequest<ParallelinvaddressGetResponse>
   	{
		 /// <summary>
		/// 仓库备案编码
		/// </summary>
		private string InvCode;
		public string invCode
		{
		 	set { InvCode = value; }
		 	get { return InvCode; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.parallelinvaddress.get";
        }

        public override void Validate()
        {
        }
   	}
}
