/*
 * Carries one order record from the storage service provider: its identifiers, state, warehouse,
 * timestamps, carrier details and commodity lines. Every scalar is a plain string with no
 * validation. Json.NET fills the public properties by name, so any key missing from the response
 * leaves that property null.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 库存服务商返回对象
 */

namespace teltero.Models.CustomFourpsModel
{
	public class StoragesubGetResultDataRes
	{
		
		private String OrderId;
		public String orderId
		{
			get{return OrderId;}
			set{OrderId = value;}
		}

		private String PurchaseOrderId;
		public String purchaseOrderId
		{
			get{return PurchaseOrderId;}
			set{PurchaseOrderId = value;}
		}

		private String CustomerId;
		public String customerId
		{
			get{return CustomerId;}
			set{CustomerId = value;}
		}

		private String OrderState;
		public String orderState
		{
			get{return OrderState;}
			set{OrderState = value;}
		}

		private String WarehouseCode;
		public String warehouseCode
		{
			get{return WarehouseCode;}
			set{WarehouseCode = value;}
		}

		private String WarehouseName;
		public String warehouseName
		{
			get{return WarehouseName;}
			set{WarehouseName = value;}
		}

		/// <summary>
		/// Timestamps stay as raw strings. No date format is enforced here, so callers must parse
		/// them themselves.
		/// </summary>
		private String CreateDateTime;
		public String createDateTime
		{
			get{return CreateDateTime;}
			set{CreateDateTime = value;}
		}

		private String OrderStorageDateTime;
		public String orderStorageDateTime
		{
			get{return OrderStorageDateTime;}
			set{OrderStorageDateTime = value;}
		}

		private String Carrier;
		public String carrier
		{
			get{return Carrier;}
			set{Carrier = value;}
		}

		private String ContactsNumber;
		public String contactsNumber
		{
			get{return ContactsNumber;}
			set{ContactsNumber = value;}
		}

		private String Waybill;
		public String waybill
		{
			get{return Waybill;}
			set{Waybill = value;}
		}

		/// <summary>
		/// Item lines use StoragesubGetCommodityListRes elements. The JNListConverter attribute
		/// means that converter, not Json.NET's default array handling, reads and writes the list.
		/// The list is null, not empty, when the key is missing, so check it before iterating.
		/// </summary>
		private List<StoragesubGetCommodityListRes> CommodityList;
		[JsonConverter(typeof(JNListConverter))]
		public List<StoragesubGetCommodityListRes> commodityList
		{
			get{return CommodityList;}
			set{CommodityList = value;}
		}
	}
}
