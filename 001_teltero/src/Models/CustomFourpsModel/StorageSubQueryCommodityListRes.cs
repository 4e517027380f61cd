/*
 * Holds one commodity line of an order from the inventory logistics service. Json.NET binds the
 * lowercase public properties, so their names are the JSON keys.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 库存做业物流中信息服务返回:订单商品列表
 */

namespace teltero.Models.CustomFourpsModel
{
	public class StorageSubQueryCommodityListRes
	{
		
		private String CommodityCode;
		/* 商品编码 */
		public String commodityCode
		{
			get{return CommodityCode;}
			set{CommodityCode = value;}
		}

		private String CommodityName;
		/* 商品名称 */
		public String commodityName
		{
			get{return CommodityName;}
			set{CommodityName = value;}
		}

		/// <summary>
		/// The quantity is kept as text. Parse it before doing arithmetic, and expect null when the
		/// key is absent.
		/// </summary>
		private String Count;
		/* 商品数量 */
		public String count
		{
			get{return Count;}
			set{Count = value;}
		}
	}
}
