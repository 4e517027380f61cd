/*
 * Describes one product parameter definition for a category. It holds the template code and
 * description, the parameter code, name, unit and type, a required flag and the allowed options.
 */
using System;
using System.Collections.Generic;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 商品参数信息服务返回检索对象
 */

namespace teltero.Models.CustomItemModel
{
	public class ItemparametersQuery
	{
		
		private String ParaTemPlateCode;
		public String paraTemplateCode
		{
			get{return ParaTemPlateCode;}
			set{ParaTemPlateCode = value;}
		}

		private String CategoryCode;
		public String categoryCode
		{
			get{return CategoryCode;}
			set{CategoryCode = value;}
		}

		private String ParaTemPlateDesc;
		public String paraTemplateDesc
		{
			get{return ParaTemPlateDesc;}
			set{ParaTemPlateDesc = value;}
		}

		/// <summary>
		/// isMust is a text flag, not a bool, so compare it as a string.
		/// </summary>
		private String IsMust;
		public String isMust
		{
			get{return IsMust;}
			set{IsMust = value;}
		}

		private String ParCode;
		public String parCode
		{
			get{return ParCode;}
			set{ParCode = value;}
		}

		private String ParUnit;
		public String parUnit
		{
			get{return ParUnit;}
			set{ParUnit = value;}
		}

		private String ParName;
		public String parName
		{
			get{return ParName;}
			set{ParName = value;}
		}

		private String ParTyPe;
		public String parType
		{
			get{return ParTyPe;}
			set{ParTyPe = value;}
		}

		/// <summary>
		/// Options are ParOption elements read through JNListConverter. The list stays null when
		/// the key is missing, so check it before reading options.
		/// </summary>
		private List<ParOption> ParOption;
		[JsonConverter(typeof(JNListConverter))]
		public List<ParOption> parOption
		{
			get{return this.ParOption;}
			set{this.ParOption = value;}
		}
	}
}
