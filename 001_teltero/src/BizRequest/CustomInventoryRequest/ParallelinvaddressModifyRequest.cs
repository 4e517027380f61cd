/*
 * Carries the same ten fields as the parallel-import add request, declared in a different order,
 * for changing such an address, and names the remote modify method. Validate is empty, so no field
 * is required here, not even invCode.
 */
using teltero.Validators;
using teltero.BizResponse.CustomInventoryResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomInventoryRequest
{
    	/// <summary>
	/// 修改平行进口地址
	/// </summary>
	[JsonObject(Title = "parallelInvaddress")]
    	
   	public class ParallelinvaddressModifyRequest : AZalroniaRequest<ParallelinvaddressModifyResponse>
   	{
		 /// <summary>
		/// 仓库名称
		/// </summary>
		private string InvName;
		/// <summary>
		/// All values are strings, and this class applies no length, format or postcode check to
		/// them.
		/// </summary>
		public string invName
		{
		 	set { InvName = value; }
		 	get { return InvName; }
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
		/// 地址名称
		/// </summary>
		private string InvNameBack;
		/// <summary>
		/// The field comment here calls it the address name, while the add request describes the
		/// same key as the filed address name; both write the key invNameBack.
		/// </summary>
		public string invNameBack
		{
		 	set { InvNameBack = value; }
		 	get { return InvNameBack; }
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
		/// 仓库编码
		/// </summary>
		private string InvCode;
		/// <summary>
		/// This is optional here, so a request with invCode null still passes Validate.
		/// </summary>
		public string invCode
		{
		 	set { InvCode = value; }
		 	get { return InvCode; }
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
		/// 邮编
		/// </summary>
		private string ZipCode;
		public string zipCode
		{
		 	set { ZipCode = value; }
		 	get { return ZipCode; }
		}

        public override string GetAppMethod()
        {
            // Returns a constant. Because the JSON title is shared across this group, this name is
            // what separates modify from add and get.
            return "zalronia.custom.parallelinvaddress.modify";
        }

        public override void Validate()
        {
        }
   	}
}
