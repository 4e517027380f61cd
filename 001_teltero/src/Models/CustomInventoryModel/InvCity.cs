/*
 * Holds one city as a name and code pair. It is the element type of the InvCitys list.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;
/**
 * 城市信息
 */

namespace teltero.Models.CustomInventoryModel
{
	public class InvCity
	{
		private String InvCityName;
		/** 城市名称 */
		public String invCityName
		{
			get{return InvCityName;}
			set{InvCityName = value;}
		}

		private String InvCItyCode;
		/** 城市编码 */
		public String invCityCode
		{
			get{return InvCItyCode;}
			set{InvCItyCode = value;}
		}
	}
}
