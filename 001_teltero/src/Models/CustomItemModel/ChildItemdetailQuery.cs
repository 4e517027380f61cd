/*
 * Holds the full detail of one child item. It covers codes, barcode, price, stock and alert
 * quantities, five image URLs, five supplier image URLs and a list of product parameters. Every
 * scalar is a string with a plain property, so callers must parse numeric values, and missing keys
 * leave nulls.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 子商品详情查询服务返回检索对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ChildItemdetailQuery
	{
		
		private String Img1Url;
		public String img1Url
		{
			get{return Img1Url;}
			set{Img1Url = value;}
		}

		private String Img4Url;
		public String img4Url
		{
			get{return Img4Url;}
			set{Img4Url = value;}
		}

		private String Barcode;
		public String barcode
		{
			get{return Barcode;}
			set{Barcode = value;}
		}

		/// <summary>
		/// Alert and stock quantities are strings. Compare them only after parsing, because as text
		/// "5" sorts after "20".
		/// </summary>
		private String AlertQty;
		public String alertQty
		{
			get{return AlertQty;}
			set{AlertQty = value;}
		}

		private String InvQty;
		public String invQty
		{
			get{return InvQty;}
			set{InvQty = value;}
		}

		private String ProductCode;
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}

		private String Img2Url;
		public String img2Url
		{
			get{return Img2Url;}
			set{Img2Url = value;}
		}

		private String Img3Url;
		public String img3Url
		{
			get{return Img3Url;}
			set{Img3Url = value;}
		}

		private String ItemCode;
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}

		/// <summary>
		/// The parameter list holds ProductParam elements and is read through JNListConverter. It
		/// is null when the response leaves it out.
		/// </summary>
		private List<ProductParam> Pars;
		[JsonConverter(typeof(JNListConverter))]
		public List<ProductParam> pars
		{
			get{return this.Pars;}
			set{this.Pars = value;}
		}

		private String ProductName;
		public String productName
		{
			get{return ProductName;}
			set{ProductName = value;}
		}

		private String Img5Url;
		public String img5Url
		{
			get{return Img5Url;}
			set{Img5Url = value;}
		}

		private String Price;
		public String price
		{
			get{return Price;}
			set{Price = value;}
		}

		/// <summary>
		/// The supplier images are kept apart from img1Url to img5Url. Both sets are stored, and
		/// neither replaces the other.
		/// </summary>
		private String SupplierImg1Url;
		public String supplierImg1Url
		{
			get{return SupplierImg1Url;}
			set{SupplierImg1Url = value;}
		}

		private String SupplierImg2Url;
		public String supplierImg2Url
		{
			get{return SupplierImg2Url;}
			set{SupplierImg2Url = value;}
		}

		private String SupplierImg3Url;
		public String supplierImg3Url
		{
			get{return SupplierImg3Url;}
			set{SupplierImg3Url = value;}
		}

		private String SupplierImg4Url;
		public String supplierImg4Url
		{
			get{return SupplierImg4Url;}
			set{SupplierImg4Url = value;}
		}

		private String SupplierImg5Url;
		public String supplierImg5Url
		{
			get{return SupplierImg5Url;}
			set{SupplierImg5Url = value;}
		}
	}
}
