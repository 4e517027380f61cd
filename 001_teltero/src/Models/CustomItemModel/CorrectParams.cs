/*
 * Describes one parameter correction and its outcome. It holds the key and corrected value, the
 * reason and picture, the product and item codes, a result and a failure reason.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 修正参数服务返回对象
 */

namespace teltero.Models.CustomItemModel
{
	public class CorrectParams
	{
		
		private String CorreCtPiC;
		public String correctPic
		{
			get{return CorreCtPiC;}
			set{CorreCtPiC = value;}
		}

		private String CorreCtReason;
		public String correctReason
		{
			get{return CorreCtReason;}
			set{CorreCtReason = value;}
		}

		private String CorreCtValue;
		public String correctValue
		{
			get{return CorreCtValue;}
			set{CorreCtValue = value;}
		}

		private String CorreCtKey;
		public String correctKey
		{
			get{return CorreCtKey;}
			set{CorreCtKey = value;}
		}

		private String ProductCode;
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}

		private String ItemCode;
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}

		/// <summary>
		/// Result and failReason are separate plain strings, and the class does not tie them
		/// together. Read failReason alongside result rather than assuming it is empty on success.
		/// </summary>
		private String Result;
		public String result
		{
			get{return Result;}
			set{Result = value;}
		}

		private String FailReason;
		public String failReason
		{
			get{return FailReason;}
			set{FailReason = value;}
		}
	}
}
