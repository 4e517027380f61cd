/*
 * Gives one order detail line from the remaining-charge query, pairing the ordered quantity with
 * the remaining count.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;


/**
 * 取得的订单详细列表
 */

namespace teltero.Models.CustomFwsModel
{
	public class ChargeItemRemainQueryOrderDetailRes
	{
		
		private String OrderDetailId;
		public String orderDetailId
		{
			get{return OrderDetailId;}
			set{OrderDetailId = value;}
		}

		/// <summary>
		/// Both counts are strings. Compare them only after parsing, since as text "10" sorts
		/// before "9".
		/// </summary>
		private String OrderQuantity;
		public String orderQuantity
		{
			get{return OrderQuantity;}
			set{OrderQuantity = value;}
		}

		private String RemainCount;
		public String remainCount
		{
			get{return RemainCount;}
			set{RemainCount = value;}
		}
	}
}
