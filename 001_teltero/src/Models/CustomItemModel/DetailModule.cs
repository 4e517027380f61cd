/*
 * Describes one content module of an item's detail page: its unique number, module ID, name, type
 * and content, all as strings.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 子对象
 */

namespace teltero.Models.CustomItemModel
{
	public class DetailModule
	{
		private String Num;
		/** 模块唯一编号 */
		public String num
		{
			get{return Num;}
			set{Num = value;}
		}

		private String ModuleId;
		/** 模块编号 */
		public String moduleId
		{
			get{return ModuleId;}
			set{ModuleId = value;}
		}

		private String ModuleName;
		/** 模块名称,<font color="red">模块编号为M002和M008时此项参数必填</font> */
		public String moduleName
		{
			get{return ModuleName;}
			set{ModuleName = value;}
		}

		private String Type;
		/** 模块类型，1：商品模块，2：店铺模块 */
		public String type
		{
			get{return Type;}
			set{Type = value;}
		}

		/// <summary>
		/// The setter does not enforce the length limit above, so text over 860 characters is
		/// stored as it is.
		/// </summary>
		private String Content;
		/** 模块内容,最大860字符 */
		public String content
		{
			get{return Content;}
			set{Content = value;}
		}
	}
}
