/*
 * Holds the object returned when a child item is added. It covers item code, barcode, price, stock
 * and alert quantities, five image URLs, one supplier image and a list of parameters.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 新增子商品服务返回对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ItemAddChildItem
	{
		
		private String Img1Url;
		public String img1Url
		{
			get{return Img1Url;}
			set{Img1Url = value;}
		}

		private String ItemCode;
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}

		/// <summary>
		/// Unlike the other list properties in these models, this one has no JsonConverter
		/// attribute. Json.NET's default list handling reads it into Pars elements instead of
		/// JNListConverter.
		/// </summary>
		private List<Pars> Pars;
		public List<Pars> pars
		{
			get{return this.Pars;}
			set{this.Pars = value;}
		}

		private String Img4Url;
		public String img4Url
		{
			get{return Img4Url;}
			set{Img4Url = value;}
		}

		private String AlertQty;
		public String alertQty
		{
			get{return AlertQty;}
			set{AlertQty = value;}
		}

		private String Barcode;
		public String barcode
		{
			get{return Barcode;}
			set{Barcode = value;}
		}

		private String Img2Url;
		public String img2Url
		{
			get{return Img2Url;}
			set{Img2Url = value;}
		}

		private String Img5Url;
		public String img5Url
		{
			get{return Img5Url;}
			set{Img5Url = value;}
		}

		/// <summary>
		/// Stock, alert quantity and price are strings, so parse them before arithmetic.
		/// </summary>
		private String InvQty;
		public String invQty
		{
			get{return InvQty;}
			set{InvQty = value;}
		}

		private String Price;
		public String price
		{
			get{return Price;}
			set{Price = value;}
		}

		private String Img3Url;
		public String img3Url
		{
			get{return Img3Url;}
			set{Img3Url = value;}
		}

		private String SupplierImg1Url;
		public String supplierImg1Url
		{
			get{return SupplierImg1Url;}
			set{SupplierImg1Url = value;}
		}
	}
}
