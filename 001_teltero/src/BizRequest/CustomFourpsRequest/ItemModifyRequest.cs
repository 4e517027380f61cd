/*
 * Carries the fields for modifying an item record, all as plain strings, and supplies the remote
 * method name and the pre-send check for that call. Each private field is paired with a public
 * lowercase property. When the object is written by Json.NET with default settings, only public
 * properties are written, so the JSON keys are the lowercase names such as supplierCmCode. The
 * caller sets properties, Validate checks the one required field, and GetAppMethod names the
 * remote method. The generic argument fixes the response type to ItemModifyResponse.
 */
using teltero.Validators;
using teltero.BizResponse.CustomFourpsResponse;
using Newtonsoft.Json;

namespace teltero.BizRequest.CustomFourpsRequest
{
    	/// <summary>
	/// 商品备案修改接口
	/// </summary>
	[JsonObject(Title = "modifyItem")]
    	
   	public class ItemModifyRequest : AZalroniaRequest<ItemModifyResponse>
   	{
		 /// <summary>
		/// 供应商备案编码
		/// </summary>
		private string SupplierCmCode;
		/// <summary>
		/// This is the one field Validate checks; every other property here may stay null as far as
		/// this class is concerned.
		/// </summary>
		public string supplierCmCode
		{
		 	set { SupplierCmCode = value; }
		 	get { return SupplierCmCode; }
		}

		 /// <summary>
		/// 商品备案名称
		/// </summary>
		private string ProductName;
		public string productName
		{
		 	set { ProductName = value; }
		 	get { return ProductName; }
		}

		 /// <summary>
		/// 国标码
		/// </summary>
		private string GbCode;
		public string gbCode
		{
		 	set { GbCode = value; }
		 	get { return GbCode; }
		}

		 /// <summary>
		/// 商品长度
		/// </summary>
		private string CmLength;
		/// <summary>
		/// Length, width, height, volume and both weights are held as strings, so this class
		/// enforces no number format, unit or range; a value such as "12.5" is kept exactly as
		/// given.
		/// </summary>
		public string cmLength
		{
		 	set { CmLength = value; }
		 	get { return CmLength; }
		}

		 /// <summary>
		/// 商品宽度
		/// </summary>
		private string CmWidth;
		public string cmWidth
		{
		 	set { CmWidth = value; }
		 	get { return CmWidth; }
		}

		 /// <summary>
		/// 商品高度
		/// </summary>
		private string CmHeight;
		public string cmHeight
		{
		 	set { CmHeight = value; }
		 	get { return CmHeight; }
		}

		 /// <summary>
		/// 商品体积
		/// </summary>
		private string CmVolume;
		public string cmVolume
		{
		 	set { CmVolume = value; }
		 	get { return CmVolume; }
		}

		 /// <summary>
		/// 商品毛重
		/// </summary>
		private string GrossWeight;
		public string grossWeight
		{
		 	set { GrossWeight = value; }
		 	get { return GrossWeight; }
		}

		 /// <summary>
		/// 商品净重
		/// </summary>
		private string NetWeight;
		public string netWeight
		{
		 	set { NetWeight = value; }
		 	get { return NetWeight; }
		}

		 /// <summary>
		/// 是否保质期
		/// </summary>
		private string ShelfLifeFlag;
		/// <summary>
		/// The flag is kept as text like the other fields, and this class does not tie shelfLife to
		/// it, so either can be set without the other.
		/// </summary>
		public string shelfLifeFlag
		{
		 	set { ShelfLifeFlag = value; }
		 	get { return ShelfLifeFlag; }
		}

		 /// <summary>
		/// 包装清单
		/// </summary>
		private string PackingList;
		public string packingList
		{
		 	set { PackingList = value; }
		 	get { return PackingList; }
		}

		 /// <summary>
		/// 保质期
		/// </summary>
		private string ShelfLife;
		public string shelfLife
		{
		 	set { ShelfLife = value; }
		 	get { return ShelfLife; }
		}

		 /// <summary>
		/// 商品分类名称1
		/// </summary>
		private string CategoryName1;
		public string categoryName1
		{
		 	set { CategoryName1 = value; }
		 	get { return CategoryName1; }
		}

		 /// <summary>
		/// 商品分类名称2
		/// </summary>
		private string CategoryName2;
		public string categoryName2
		{
		 	set { CategoryName2 = value; }
		 	get { return CategoryName2; }
		}

		 /// <summary>
		/// 品牌名称
		/// </summary>
		private string BrandName;
		public string brandName
		{
		 	set { BrandName = value; }
		 	get { return BrandName; }
		}

		 /// <summary>
		/// 商品规格
		/// </summary>
		private string Standard;
		public string standard
		{
		 	set { Standard = value; }
		 	get { return Standard; }
		}

		 /// <summary>
		/// 商品型号
		/// </summary>
		private string Model;
		public string model
		{
		 	set { Model = value; }
		 	get { return Model; }
		}

		 /// <summary>
		/// 商品分类编码
		/// </summary>
		private string CategoryCode;
		public string categoryCode
		{
		 	set { CategoryCode = value; }
		 	get { return CategoryCode; }
		}

		 /// <summary>
		/// 品牌编码
		/// </summary>
		private string BrandCode;
		public string brandCode
		{
		 	set { BrandCode = value; }
		 	get { return BrandCode; }
		}

		 /// <summary>
		/// 商品类型
		/// </summary>
		private string CmType;
		public string cmType
		{
		 	set { CmType = value; }
		 	get { return CmType; }
		}

        /// <summary>
        /// Returns a constant, so every instance targets the same remote method whatever fields are
        /// set.
        /// </summary>
        public override string GetAppMethod()
        {
            return "zalronia.fourps.item.modify";
        }

        public override void Validate()
        {
             // Passes a request tag, the field name and the current value to checkIsNull; the
             // second argument is spelled like the property, which matches the key Json.NET
             // writes.
             ApiValidator.checkIsNull("fourps.modifyitem", "supplierCmCode", this.supplierCmCode);
        }
   	}
}
