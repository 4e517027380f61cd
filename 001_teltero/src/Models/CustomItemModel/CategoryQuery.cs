/*
 * Holds one category from the category query: its code, name, path, level and bottom-level flag,
 * plus a page total sent alongside.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 商品类目信息返回检索参数对象
 */

namespace teltero.Models.CustomItemModel
{
	public class CategoryQuery
	{
		
		private String CategoryName;
		/* 类目名称 */
		public String categoryName
		{
			get{return CategoryName;}
			set{CategoryName = value;}
		}

		/// <summary>
		/// pageTotal is a string, like grade, so parse it before using it as a number.
		/// </summary>
		private String PageTotal;
		public String pageTotal
		{
			get{return PageTotal;}
			set{PageTotal = value;}
		}

		private String CategoryCode;
		/* 类目编码 */
		public String categoryCode
		{
			get{return CategoryCode;}
			set{CategoryCode = value;}
		}

		private String DescPath;
		/* 类目路径 */
		public String descPath
		{
			get{return DescPath;}
			set{DescPath = value;}
		}

		private String Grade;
		/* 层级，从1开始 */
		public String grade
		{
			get{return Grade;}
			set{Grade = value;}
		}

		private String IsBottom;
		/* 是否底级类目 */
		public String isBottom
		{
			get{return IsBottom;}
			set{IsBottom = value;}
		}
	}
}
