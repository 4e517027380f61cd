/*
 * Carries contact, phone and postal details for creating a stocking address, and names the remote
 * add method. Validate is empty, so every field may be null when the request leaves this class,
 * including the name, the contact and the province, city and region parts.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 用于新增备货万店地址
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressAddRequest : AZalroniaRequest<InvaddressAddResponse>
   	{
		 /// <summary>
		/// 联系人电话
		/// </summary>
		private string TelePhone;
		/// <summary>
		/// There are two phone fields, telePhone and phoneNum. Neither is required, and no format
		/// check applies to either.
		/// </summary>
		public string telePhone
		{
		 	set { TelePhone = value; }
		 	get { return TelePhone; }
		}

		 /// <summary>
		/// 街道地址
		/// </summary>
		private string StreetAddreSS;
		/// <summary>
		/// Province, city, region and street are separate strings. Nothing here combines them or
		/// checks them against each other or against zipCode.
		/// </summary>
		public string streetAddress
		{
		 	set { StreetAddreSS = value; }
		 	get { return StreetAddreSS; }
		}

		 /// <summary>
		/// 联系人手机
		/// </summary>
		private string PhoneNum;
		public string phoneNum
		{
		 	set { PhoneNum = value; }
		 	get { return PhoneNum; }
		}

		 /// <summary>
		/// 市
		/// </summary>
		private string InvCIty;
		public string invCity
		{
		 	set { InvCIty = value; }
		 	get { return InvCIty; }
		}

		 /// <summary>
		/// 备注
		/// </summary>
		private string RemaRk;
		public string remark
		{
		 	set { RemaRk = value; }
		 	get { return RemaRk; }
		}

		 /// <summary>
		/// 邮编
		/// </summary>
		private string ZipCode;
		public string zipCode
		{
		 	set { ZipCode = value; }
		 	get { return ZipCode; }
		}

		 /// <summary>
		/// 省
		/// </summary>
		private string InvProvInce;
		public string invProvince
		{
		 	set { InvProvInce = value; }
		 	get { return InvProvInce; }
		}

		 /// <summary>
		/// 联系人
		/// </summary>
		private string InvContact;
		public string invContact
		{
		 	set { InvContact = value; }
		 	get { return InvContact; }
		}

		 /// <summary>
		/// 区
		/// </summary>
		private string InvRegIon;
		public string invRegion
		{
		 	set { InvRegIon = value; }
		 	get { return InvRegIon; }
		}

		 /// <summary>
		/// 仓库名称
		/// </summary>
		private string InvName;
		public string invName
		{
		 	set { InvName = value; }
		 	get { return InvName; }
		}

        /// <summary>
        /// The JSON title "invaddress" is shared by every address request in this group, so it does
        /// not tell them apart; the constant returned here does.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.invaddress.add";
        }

        public override void Validate()
        {
        }
   	}
}
