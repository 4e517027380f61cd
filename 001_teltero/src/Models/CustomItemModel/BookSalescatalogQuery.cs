/*
 * Describes one store sales catalog node from the catalog subscription service. It holds the
 * node's code, name, level, parent code, hierarchy text and a bottom-level flag, all as strings.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 订阅卖场店铺分类服务返回检索参数对象
 */

namespace teltero.Models.CustomItemModel
{
	public class BookSalescatalogQuery
	{

		private String IsBottom;
		public String isBottom
		{
			get{return IsBottom;}
			set{IsBottom = value;}
		}

		private String Grade;
		public String grade
		{
			get{return Grade;}
			set{Grade = value;}
		}

		/// <summary>
		/// Nodes link upward through parentCatalogCode. To build a tree, match it to another node's
		/// salesCatalogCode.
		/// </summary>
		private String ParentCatalogCode;
		public String parentCatalogCode
		{
			get{return ParentCatalogCode;}
			set{ParentCatalogCode = value;}
		}

		private String HeirarcHyDesc;
		public String heirarchyDesc
		{
			get{return HeirarcHyDesc;}
			set{HeirarcHyDesc = value;}
		}

		private String SaleSCatalogCode;
		public String salesCatalogCode
		{
			get{return SaleSCatalogCode;}
			set{SaleSCatalogCode = value;}
		}

		private String SaleSCatalogName;
		public String salesCatalogName
		{
			get{return SaleSCatalogName;}
			set{SaleSCatalogName = value;}
		}
	}
}
