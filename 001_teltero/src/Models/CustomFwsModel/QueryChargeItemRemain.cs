/*
 * Represents one order from the remaining-charge query, with its failure time and the detail lines
 * that hold remaining counts.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;


/**
 * 取得的订单列表
 */

namespace teltero.Models.CustomFwsModel
{
	public class QueryChargeItemRemain
	{
		
		private String OrderId;
		public String orderId
		{
			get{return OrderId;}
			set{OrderId = value;}
		}

		private String FailureTime;
		public String failureTime
		{
			get{return FailureTime;}
			set{FailureTime = value;}
		}

		/// <summary>
		/// The list goes through JNListConverter and stays null when the response omits it.
		/// </summary>
		private List<ChargeItemRemainQueryOrderDetailRes> OrderDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<ChargeItemRemainQueryOrderDetailRes> orderDetail
		{
			get{return OrderDetail;}
			set{OrderDetail = value;}
		}
	}
}
