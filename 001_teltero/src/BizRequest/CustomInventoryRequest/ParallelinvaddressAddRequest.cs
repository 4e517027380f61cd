/*
 * Carries the details for applying to add a parallel-import address: a filed address name,
 * warehouse code and name, contact and phone, and the province, city, region, street and postcode.
 * Validate is empty, so every field may be null here. The JSON title "parallelInvaddress" is
 * shared with the get and modify requests in this group, so GetAppMethod is what tells them apart.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 新增平行进口网一地址申请
	/// </summary>
	[JsonObject(Title = "parallelInvaddress")]
    	
   	public class ParallelinvaddressAddRequest : AZalroniaRequest<ParallelinvaddressAddResponse>
   	{
		 /// <summary>
		/// 电商企业备案_地址备案名称
		/// </summary>
		private string InvNameBack;
		/// <summary>
		/// invNameBack and invName are separate strings, and nothing here makes one default to the
		/// other when it is left null.
		/// </summary>
		public string invNameBack
		{
		 	set { InvNameBack = value; }
		 	get { return InvNameBack; }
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
		/// 省
		/// </summary>
		private string InvProvInce;
		public string invProvince
		{
		 	set { InvProvInce = value; }
		 	get { return InvProvInce; }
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
		/// 邮编
		/// </summary>
		private string ZipCode;
		public string zipCode
		{
		 	set { ZipCode = value; }
		 	get { return ZipCode; }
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
		/// 仓库信息编码
		/// </summary>
		private string InvCode;
		/// <summary>
		/// This has the same property name as the only field of the get request, so both requests
		/// write the key invCode.
		/// </summary>
		public string invCode
		{
		 	set { InvCode = value; }
		 	get { return InvCode; }
		}

        public override string GetAppMethod()
        {
            return "zalronia.custom.parallelinvaddress.add";
        }

        public override void Validate()
        {
        }
   	}
}
