/*
 * Wraps the list of cities. Json.NET reads it through JNListConverter, and a missing key leaves
 * invCity null.
 */
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;
/**
 * 城市信息
 */

namespace teltero.Models.CustomInventoryModel
{
	public class InvCitys
	{
		private List<InvCity> InvCIty;
		/** 城市列表 */
		[JsonConverter(typeof(JNListConverter))]
		public List<InvCity> invCity
		{
			get{return InvCIty;}
			set{InvCIty = value;}
		}
	}
}
