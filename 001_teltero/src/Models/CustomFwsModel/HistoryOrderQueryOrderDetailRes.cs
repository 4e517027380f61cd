/*
 * Holds one detail line nested in QueryHistoryOrder's orderDetail list. It adds the server ID and
 * service name to the charge, quantity, price, validity and total fields. Every value is a string
 * that its property sets straight through, so nulls and any text from the service are kept as they
 * are.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;
using System.Xml.Serialization;

/**
 * 取得的订单详细列表
 */

namespace teltero.Models.CustomFwsModel
{
	public class HistoryOrderQueryOrderDetailRes
	{
		
		/// <summary>
		/// The server and service fields appear only in this detail type, not in
		/// HistoryOrderGetOrderDetailRes. Code that maps between the two must supply or drop them.
		/// </summary>
		private String ServerId;
		public String serverId
		{
			get{return ServerId;}
			set{ServerId = value;}
		}

		private String ServiceName;
		public String serviceName
		{
			get{return ServiceName;}
			set{ServiceName = value;}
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

		private String OrderDetailId;
		public String orderDetailId
		{
			get{return OrderDetailId;}
			set{OrderDetailId = value;}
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

		private String OriginalCostTotal;
		public String originalCostTotal
		{
			get{return OriginalCostTotal;}
			set{OriginalCostTotal = value;}
		}

		private String RealPaymentTotal;
		public String realPaymentTotal
		{
			get{return RealPaymentTotal;}
			set{RealPaymentTotal = value;}
		}

		/// <summary>
		/// The property order differs from HistoryOrderGetOrderDetailRes. Json.NET matches by name,
		/// so key order in the JSON does not matter when reading.
		/// </summary>
		private String PreferentialPriceTotal;
		public String preferentialPriceTotal
		{
			get{return PreferentialPriceTotal;}
			set{PreferentialPriceTotal = value;}
		}
	}
}
