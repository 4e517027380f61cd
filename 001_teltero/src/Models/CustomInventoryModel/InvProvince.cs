/*
 * Holds one province as a name and code pair. It is the element type of the list inside
 * InvProvinces.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;
/**
 * 省份信息
 */

namespace teltero.Models.CustomInventoryModel
{
	public class InvProvince
	{
		private String InvProvinceName;
		/** 省份名称 */
		public String invProvinceName
		{
			get{return InvProvinceName;}
			set{InvProvinceName = value;}
		}

		private String InvProvInceCode;
		/** 省份编码 */
		public String invProvinceCode
		{
			get{return InvProvInceCode;}
			set{InvProvInceCode = value;}
		}
	}
}
