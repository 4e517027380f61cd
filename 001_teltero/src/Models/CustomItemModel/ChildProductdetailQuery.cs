/*
 * Holds the detail of a product: code, name, barcode, five image URLs and a parameter list. Unlike
 * ChildItemdetailQuery, it has no item code, price, stock or supplier image fields.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 查询商品详情服务返回检索对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ChildProductdetailQuery
	{
		
		private String Img2Url;
		public String img2Url
		{
			get{return Img2Url;}
			set{Img2Url = value;}
		}

		private String ProductCode;
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}

		private String Img5Url;
		public String img5Url
		{
			get{return Img5Url;}
			set{Img5Url = value;}
		}

		private String Img3Url;
		public String img3Url
		{
			get{return Img3Url;}
			set{Img3Url = value;}
		}

		private String Img1Url;
		public String img1Url
		{
			get{return Img1Url;}
			set{Img1Url = value;}
		}

		private String ProductName;
		public String productName
		{
			get{return ProductName;}
			set{ProductName = value;}
		}

		/// <summary>
		/// Parameters are ProductParam objects read through JNListConverter. A missing key leaves
		/// the list null.
		/// </summary>
		private List<ProductParam> Pars;
		[JsonConverter(typeof(JNListConverter))]
		public List<ProductParam> pars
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

		private String Barcode;
		public String barcode
		{
			get{return Barcode;}
			set{Barcode = value;}
		}
	}
}
