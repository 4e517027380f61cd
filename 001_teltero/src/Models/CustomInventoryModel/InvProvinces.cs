/*
 * Wraps the province list, which JNListConverter reads and writes. The list stays null when the
 * key is absent.
 */
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;
/**
 * 省份信息
 */

namespace teltero.Models.CustomInventoryModel
{
	public class InvProvinces
	{
		private List<InvProvince> InvProvInce;
		/** 省份列表 */
		[JsonConverter(typeof(JNListConverter))]
		public List<InvProvince> invProvince
		{
			get{return InvProvInce;}
			set{InvProvInce = value;}
		}
	}
}
