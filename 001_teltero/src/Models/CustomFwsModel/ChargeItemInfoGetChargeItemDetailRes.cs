/*
 * Describes one charge item from the charge item lookup: its ID, name, base price and activity
 * type, all stored as unchecked strings.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 收费条目查询服务返回对象
 */

namespace teltero.Models.CustomFwsModel
{
	public class ChargeItemInfoGetChargeItemDetailRes
	{
		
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

		/// <summary>
		/// The price arrives as text, so convert it to a number before summing or comparing.
		/// </summary>
		private String BasePrice;
		public String basePrice
		{
			get{return BasePrice;}
			set{BasePrice = value;}
		}

		private String ActivityType;
		public String activityType
		{
			get{return ActivityType;}
			set{ActivityType = value;}
		}
	}
}
