/*
 * Carries one brand from the brand information query as its code, name and category code. It has
 * the same fields as BookBrandQuery in a different order.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 商品品牌信息返回检索参数对象
 */

namespace teltero.Models.CustomItemModel
{
	public class BrandQuery
	{
		
		private String BrandCode;
		/* 品牌编码 */
		public String brandCode
		{
			get{return BrandCode;}
			set{BrandCode = value;}
		}

		private String CategoryCode;
		/* 类目编码 */
		public String categoryCode
		{
			get{return CategoryCode;}
			set{CategoryCode = value;}
		}

		private String BrandName;
		/* 品牌名称 */
		public String brandName
		{
			get{return BrandName;}
			set{BrandName = value;}
		}
	}
}
