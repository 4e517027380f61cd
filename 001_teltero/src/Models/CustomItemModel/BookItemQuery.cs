/*
 * Holds one item from the general item search. It covers category, brand, product and item codes
 * and names, status, the published flag, the first image URL and the last edit time. All values
 * are strings that their properties pass through unchanged, so a field absent from the response
 * stays null.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 商品通用返回检索参数对象
 */

namespace teltero.Models.CustomItemModel
{
	public class BookItemQuery
	{
		
		private String CategoryName;
		public String categoryName
		{
			get{return CategoryName;}
			set{CategoryName = value;}
		}

		/// <summary>
		/// Status and published are text flags, not enums or bools, so compare them as strings.
		/// </summary>
		private String StatuS;
		public String status
		{
			get{return StatuS;}
			set{StatuS = value;}
		}

		private String BrandCode;
		public String brandCode
		{
			get{return BrandCode;}
			set{BrandCode = value;}
		}

		private String ProductCode;
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
		}

		private String CategoryCode;
		public String categoryCode
		{
			get{return CategoryCode;}
			set{CategoryCode = value;}
		}

		private String Published;
		public String published
		{
			get{return Published;}
			set{Published = value;}
		}

		private String BrandName;
		public String brandName
		{
			get{return BrandName;}
			set{BrandName = value;}
		}

		private String ProductName;
		public String productName
		{
			get{return ProductName;}
			set{ProductName = value;}
		}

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
		/// The edit time is kept as raw text with no parsing.
		/// </summary>
		private String EditTime;
		public String editTime
		{
			get{return EditTime;}
			set{EditTime = value;}
		}
	}
}
