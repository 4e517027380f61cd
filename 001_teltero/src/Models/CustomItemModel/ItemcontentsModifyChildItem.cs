/*
 * Holds the few child item fields carried for a modification: item and product codes and the
 * supplier image URL, all as strings.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 名称对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ItemcontentsModifyChildItem
	{
		private String ItemCode;
		/* 商品编码 */
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}

		private String ProductCode;
		/* 产品编码 */
		public String productCode
		{
			get{return ProductCode;}
			set{ProductCode = value;}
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
