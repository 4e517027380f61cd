/*
 * Describes a delivery address for the inventory services: postal code, province, city and region
 * codes, street, contact, sender name and phone numbers. Each private field backs one lowercase
 * public property, and that property name is what Json.NET reads and writes.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;
/**
 * 配送地址信息
 */

namespace teltero.Models.CustomInventoryModel
{
	public class InvAddress
	{
		private String ZipCode;
		/** 邮政编码 */
		public String zipCode
		{
			get{return ZipCode;}
			set{ZipCode = value;}
		}

		/// <summary>
		/// The property is named remark although its field is RemaRk. The JSON key follows the
		/// property name.
		/// </summary>
		private String RemaRk;
		/** 备注 */
		public String remark
		{
			get{return RemaRk;}
			set{RemaRk = value;}
		}

		private String PhoneNum;
		/** 手机号码 */
		public String phoneNum
		{
			get{return PhoneNum;}
			set{PhoneNum = value;}
		}

		private String InvCIty;
		/** 市 */
		public String invCity
		{
			get{return InvCIty;}
			set{InvCIty = value;}
		}

		/// <summary>
		/// The setter does not check the format given in the comment above.
		/// </summary>
		private String TelePhone;
		/** 固定电话，格式021-110-xxxx */
		public String telePhone
		{
			get{return TelePhone;}
			set{TelePhone = value;}
		}

		private String StreetAddreSS;
		/** 街道地址 */
		public String streetAddress
		{
			get{return StreetAddreSS;}
			set{StreetAddreSS = value;}
		}

		private String InvAddrId;
		/** 配送地址ID，在getInvAddrInfo中传入InvAddrId，不为空时通过ID获取地址信息，为空时根据InvProvince、InvCity、InvRegion查询 */
		public String invAddrId
		{
			get{return InvAddrId;}
			set{InvAddrId = value;}
		}

		private String InvName;
		/** 发货人名称 */
		public String invName
		{
			get{return InvName;}
			set{InvName = value;}
		}

		private String InvRegIon;
		/** 区/县编码 */
		public String invRegion
		{
			get{return InvRegIon;}
			set{InvRegIon = value;}
		}

		/// <summary>
		/// Empty and null provinces are both stored unchanged. This class does not apply the
		/// nationwide default itself.
		/// </summary>
		private String InvProvInce;
		/** 省份编码，为空时默认全国 */
		public String invProvince
		{
			get{return InvProvInce;}
			set{InvProvInce = value;}
		}

		private String InvContact;
		/** 联系人 */
		public String invContact
		{
			get{return InvContact;}
			set{InvContact = value;}
		}
	}
}
