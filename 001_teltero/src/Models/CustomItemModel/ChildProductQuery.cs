/*
 * Holds a child product from a query, with the same three string fields as ChildProductGet in
 * another order.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 名称对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ChildProductQuery
	{
		private String Img1Url;
		/** 图片1的URL */
		public String img1Url
		{
			get{return Img1Url;}
			set{Img1Url = value;}
		}

		private String ProductName;
		/** 商品名称 */
		public String productName
		{
			get{return ProductName;}
			set{ProductName = value;}
		}

		private String ProductCode;
		/** 产品编码 */
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}
	}
}
