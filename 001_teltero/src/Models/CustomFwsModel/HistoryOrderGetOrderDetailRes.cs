/*
 * Models one detail line of a historical order for a single charge item: quantity, base price,
 * validity window and three money totals. The sibling type HistoryOrderQueryOrderDetailRes, used
 * by QueryHistoryOrder, adds server fields that this one lacks.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 取得的订单详细列表
 */

namespace teltero.Models.CustomFwsModel
{
	public class HistoryOrderGetOrderDetailRes
	{
		
		private String OrderDetailId;
		public String orderDetailId
		{
			get{return OrderDetailId;}
			set{OrderDetailId = value;}
		}

		private String ChargeId;
		public String chargeId
		{
			get{return ChargeId;}
			set{ChargeId = value;}
		}

		private String ChargeName;
		public String chargeName
		{
			get{return ChargeName;}
			set{ChargeName = value;}
		}

		private String OrderQuantity;
		public String orderQuantity
		{
			get{return OrderQuantity;}
			set{OrderQuantity = value;}
		}

		private String BasePrice;
		public String basePrice
		{
			get{return BasePrice;}
			set{BasePrice = value;}
		}

		/// <summary>
		/// The effective and failure times bound the validity window. Both are unparsed strings, so
		/// putting them in time order needs a parse first.
		/// </summary>
		private String EffectiveTime;
		public String effectiveTime
		{
			get{return EffectiveTime;}
			set{EffectiveTime = value;}
		}

		private String FailureTime;
		public String failureTime
		{
			get{return FailureTime;}
			set{FailureTime = value;}
		}

		/// <summary>
		/// The three totals are stored exactly as sent. None of them is derived here from quantity
		/// and base price.
		/// </summary>
		private String OriginalCostTotal;
		public String originalCostTotal
		{
			get{return OriginalCostTotal;}
			set{OriginalCostTotal = value;}
		}

		private String PreferentialPriceTotal;
		public String preferentialPriceTotal
		{
			get{return PreferentialPriceTotal;}
			set{PreferentialPriceTotal = value;}
		}

		private String RealPaymentTotal;
		public String realPaymentTotal
		{
			get{return RealPaymentTotal;}
			set{RealPaymentTotal = value;}
		}
	}
}
