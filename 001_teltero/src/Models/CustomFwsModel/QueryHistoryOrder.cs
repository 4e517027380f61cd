/*
 * Represents one historical order: its ID, category, shop, business account and creation time,
 * plus the detail lines for each charge item. Deserializing an order also fills the nested
 * HistoryOrderQueryOrderDetailRes objects.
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
	public class QueryHistoryOrder
	{
		
		private String OrderId;
		public String orderId
		{
			get{return OrderId;}
			set{OrderId = value;}
		}

		private String OrderCategory;
		public String orderCategory
		{
			get{return OrderCategory;}
			set{OrderCategory = value;}
		}

		private String ShopName;
		public String shopName
		{
			get{return ShopName;}
			set{ShopName = value;}
		}

		private String BusinessAccounts;
		public String businessAccounts
		{
			get{return BusinessAccounts;}
			set{BusinessAccounts = value;}
		}

		private String CreateTime;
		public String createTime
		{
			get{return CreateTime;}
			set{CreateTime = value;}
		}

		/// <summary>
		/// JNListConverter handles this list. If the key is absent the property remains null, so
		/// guard before looping over the details.
		/// </summary>
		private List<HistoryOrderQueryOrderDetailRes> OrderDetail;
		[JsonConverter(typeof(JNListConverter))]
		public List<HistoryOrderQueryOrderDetailRes> orderDetail
		{
			get{return OrderDetail;}
			set{OrderDetail = value;}
		}
	}
}
