/*
 * Holds one child item's contents for adding: item and product codes, alert and stock quantities,
 * price and supplier image URL.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 名称对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ItemcontentsAddChildItem
	{
		private String ItemCode;
		/* 商品编码 */
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}

		private String AlertQty;
		/* 警戒数量 */
		public String alertQty
		{
			get{return AlertQty;}
			set{AlertQty = value;}
		}

		private String ProductCode;
		/* 产品编码 */
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}

		private String InvQty;
		/* 库存 */
		public String invQty
		{
			get{return InvQty;}
			set{InvQty = value;}
		}

		/// <summary>
		/// Price and quantities are strings, so number formatting is left to the code that fills
		/// them.
		/// </summary>
		private String Price;
		/* 价格 */
		public String price
		{
			get{return Price;}
			set{Price = value;}
		}

		private String SupplierImg1Url;
		/* 供应商上传图片地址 */
		public String supplierImg1Url
		{
			get{return SupplierImg1Url;}
			set{SupplierImg1Url = value;}
		}
	}
}
