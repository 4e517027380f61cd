/*
 * Carries an address code plus the same contact, phone and postal fields as the add request, for
 * changing an existing stocking address, and names the remote modify method. Validate is empty, so
 * not even invAddrId is required here.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 修改备货万店地址
	/// </summary>
	[JsonObject(Title = "invaddress")]
    	
   	public class InvaddressModifyRequest : AZalroniaRequest<InvaddressModifyResponse>
   	{
		 /// <summary>
		/// 备货万店地址编码
		/// </summary>
		private string InvAddrId;
		/// <summary>
		/// This is the only field the add request lacks. All the others appear there under the same
		/// property names, so a caller can copy values across one to one.
		/// </summary>
		public string invAddrId
		{
		 	set { InvAddrId = value; }
		 	get { return InvAddrId; }
		}

		 /// <summary>
		/// 省
		/// </summary>
		private string InvProvInce;
		/// <summary>
		/// Each address part is its own optional string. A field left null is still a property on
		/// the object, and with Json.NET's default settings it is written as null rather than left
		/// out.
		/// </summary>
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
		/// 联系人电话
		/// </summary>
		private string TelePhone;
		public string telePhone
		{
		 	set { TelePhone = value; }
		 	get { return TelePhone; }
		}

		 /// <summary>
		/// 街道地址
		/// </summary>
		private string StreetAddreSS;
		public string streetAddress
		{
		 	set { StreetAddreSS = value; }
		 	get { return StreetAddreSS; }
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
		/// 联系人手机
		/// </summary>
		private string PhoneNum;
		public string phoneNum
		{
		 	set { PhoneNum = value; }
		 	get { return PhoneNum; }
		}

        /// <summary>
        /// Returns a constant method name. Because the JSON title is shared, this string is what
        /// distinguishes the modify call from the other address calls.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.custom.invaddress.modify";
        }

        public override void Validate()
        {
        }
   	}
}
