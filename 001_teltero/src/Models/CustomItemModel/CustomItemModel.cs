/*
 * Plain data holders for item, sale, product, mobile-detail, module and parameter records. Each
 * class keeps one private field per value behind a lower-camel-case property with a plain get/set
 * pair, so with default Newtonsoft.Json settings the JSON keys follow the property spellings and
 * the capitalized private fields stay out of the output. Nested entries hang off parent lists:
 * ItemQuery holds ChildItemQuery entries, ProductQuery holds ChildProductQuery entries and
 * MobileDetail holds MobileContent entries. Every value, status codes, prices and stock counts
 * included, is a string stored without parsing or checks.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using teltero.Domain;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.Models.CustomItemModel
{
    public  class ItemQuery
    {
	//商品状态，0：临时下架，1：已上架，2：需处理，3：无货下架，5：非焙单下架
	private string StatuS;
	/// <summary>
	/// Both accessors go through EditTime, a field declared further down with the other fields; C#
	/// does not care where in the class a field is declared, so the property works as it stands.
	/// </summary>
	public string editTime
	{
		set{ this.EditTime=value;}
		get{return this.EditTime;}
	}
	//商品状态，0：临时下架，1：已上架，2：需处理，3：无货下架，5：非焙单下架
	public string status
	{
		// The status is kept as text such as "0" or "3", not as a number or enum, so any
		// comparison has to be a string comparison against the codes listed above.
		set{ this.StatuS=value;}
		get{return this.StatuS;}
	}
	//商品品牌编码
	private string BrandCode;
	public string brandCode
	{
		set{ this.BrandCode=value;}
		get{return this.BrandCode;}
	}
	//产品编码(对该商品的编码，占位，目前无用)
	private string ProductCode;
	public string productCode
	{
		set{ this.ProductCode=value;}
		get{return this.ProductCode;}
	}
	private string CategoryName;
	public string categoryName
	{
		set{ this.CategoryName=value;}
		get{return this.CategoryName;}
	}
	//是否已发布，状态（0：未发布）（1：已发布）
	private string Published;
	public string published
	{
		set{ this.Published=value;}
		get{return this.Published;}
	}
	private string BrandName;
	public string brandName
	{
		set{ this.BrandName=value;}
		get{return this.BrandName;}
	}
	private string ProductName;
	public string productName
	{
		set{ this.ProductName=value;}
		get{return this.ProductName;}
	}
	private string Img1Url;
	public string img1Url
	{
		set{ this.Img1Url=value;}
		get{return this.Img1Url;}
	}
	//商品编码，如GD3509，GD是固定编码（表示商品），350为供应商编码，9为商品对应EDI编码。各供应商唯一
	private string ItemCode;
	public string itemCode
	{
		set{ this.ItemCode=value;}
		get{return this.ItemCode;}
	}
	private string CategoryCode;
	public string categoryCode
	{
		set{ this.CategoryCode=value;}
		get{return this.CategoryCode;}
	}
	private string EditTime;
	/// <summary>
	/// 返回信息
	/// </summary>
	private List<ChildItemQuery> ChildItem;
	/// <summary>
	/// With Newtonsoft.Json this attribute hands reading and writing of childItem to
	/// JNListConverter instead of the default list handling; childProduct and list carry the same
	/// attribute.
	/// </summary>
	[JsonConverter(typeof(JNListConverter))]
	public List<ChildItemQuery> childItem
	{
		set{ this.ChildItem=value;}
		get{return this.ChildItem;}
	}
	} //ItemQuery


    public  class ItemSaleParams
    {
	//商品编码，如GD3503，GD是固定编码（表示商品），350为供应商本地编码，3为商品对应的EDI编码。各供应商唯一
	private string ItemCode;
	public string itemCode
	{
		set{ this.ItemCode=value;}
		get{return this.ItemCode;}
	}
	private string ProductName;
	public string productName
	{
		set{ this.ProductName=value;}
		get{return this.ProductName;}
	}
	//信息状态（0：已认领，1：信息已编辑（待发布），2：未发布，3：已发布）
	private string Published;
	/// <summary>
	/// The key published carries different codes here than in ItemQuery: "1" means edited and
	/// waiting to be published here, but already published there. Values therefore cannot be copied
	/// between the two classes without mapping them.
	/// </summary>
	public string published
	{
		set{ this.Published=value;}
		get{return this.Published;}
	}
	//上架时间
	private string SaleDate;
	public string saleDate
	{
		set{ this.SaleDate=value;}
		get{return this.SaleDate;}
	}
	//商品状态，仅在查询已认领结果时返回，0、临时下架；1、已上架；2、需处理；3、无货下架；5、非焙单下架；
	private string SaleStatuS;
	public string saleStatus
	{
		set{ this.SaleStatuS=value;}
		get{return this.SaleStatuS;}
	}
	//产品编码
	private string ProductCode;
	public string productCode
	{
		set{ this.ProductCode=value;}
		get{return this.ProductCode;}
	}
	//设置商品可售库存，必须为正整数。
	private string InvQty;
	/// <summary>
	/// The setter stores whatever text it is given, null included. The positive-integer rule in the
	/// comment above is not checked here, so callers must validate before sending.
	/// </summary>
	public string invQty
	{
		set{ this.InvQty=value;}
		get{return this.InvQty;}
	}
	//设置商品价格，单位：元（两位小数）。
	private string Price;
	public string price
	{
		set{ this.Price=value;}
		get{return this.Price;}
	}
	} //ItemSaleParams


    public  class MobileDetail
    {
	private string Summary;
	public string summary
	{
		set{ this.Summary=value;}
		get{return this.Summary;}
	}
	private List<MobileContent> List;
	[JsonConverter(typeof(JNListConverter))]
	public List<MobileContent> list
	{
		set{ this.List=value;}
		get{return this.List;}
	}
	} //MobileDetail


    public  class MobileContent
    {
	private string Num;
	public string num
	{
		set{ this.Num=value;}
		get{return this.Num;}
	}
	private string Pic;
	public string pic
	{
		set{ this.Pic=value;}
		get{return this.Pic;}
	}
	private string Text;
	public string text
	{
		set{ this.Text=value;}
		get{return this.Text;}
	}
	} //MobileContent


    public  class ModuleTempletGetModuleRes
    {
	private string ModuleId;
	public string moduleId
	{
		set{ this.ModuleId=value;}
		get{return this.ModuleId;}
	}
	private string ModuleName;
	public string moduleName
	{
		set{ this.ModuleName=value;}
		get{return this.ModuleName;}
	}
	//0:模块非必填，1：模块必填
	private string IsMust;
	public string isMust
	{
		set{ this.IsMust=value;}
		get{return this.IsMust;}
	}
	} //ModuleTempletGetModuleRes


    public  class ParOption
    {
	private string ParOPtionCode;
	/// <summary>
	/// The code field is declared first, but the first property, parOptionDesc, reads and writes
	/// ParOPtionDesc. Each property is tied to the field with its own name, so declaration order
	/// has no effect on which value it returns.
	/// </summary>
	public string parOptionDesc
	{
		set{ this.ParOPtionDesc=value;}
		get{return this.ParOPtionDesc;}
	}
	private string ParOPtionDesc;
	public string parOptionCode
	{
		set{ this.ParOPtionCode=value;}
		get{return this.ParOPtionCode;}
	}
	} //ParOption


    public  class PackingList
    {
	private string PackingListName;
	public string packingListName
	{
		set{ this.PackingListName=value;}
		get{return this.PackingListName;}
	}
	private string PackingListQty;
	public string packingListQty
	{
		set{ this.PackingListQty=value;}
		get{return this.PackingListQty;}
	}
	} //PackingList


    public  class Pars
    {
	private string ParCode;
	public string parCode
	{
		set{ this.ParCode=value;}
		get{return this.ParCode;}
	}
	private string ParValue;
	public string parValue
	{
		set{ this.ParValue=value;}
		get{return this.ParValue;}
	}
	} //Pars


    public  class ProductParam
    {
	private string ParCode;
	public string parCode
	{
		set{ this.ParCode=value;}
		get{return this.ParCode;}
	}
	private string ParUnit;
	public string parUnit
	{
		set{ this.ParUnit=value;}
		get{return this.ParUnit;}
	}
	private string ParName;
	public string parName
	{
		set{ this.ParName=value;}
		get{return this.ParName;}
	}
	private string ParValue;
	public string parValue
	{
		set{ this.ParValue=value;}
		get{return this.ParValue;}
	}
	} //ProductParam


    public  class ProductQuery
    {
	private string BrandName;
	public string brandName
	{
		set{ this.BrandName=value;}
		get{return this.BrandName;}
	}
	private string ProductName;
	public string productName
	{
		set{ this.ProductName=value;}
		get{return this.ProductName;}
	}
	private List<ChildProductQuery> ChildProduCt;
	[JsonConverter(typeof(JNListConverter))]
	public List<ChildProductQuery> childProduct
	{
		set{ this.ChildProduCt=value;}
		get{return this.ChildProduCt;}
	}
	private string CategoryCode;
	public string categoryCode
	{
		set{ this.CategoryCode=value;}
		get{return this.CategoryCode;}
	}
	private string BrandCode;
	public string brandCode
	{
		set{ this.BrandCode=value;}
		get{return this.BrandCode;}
	}
	//产品编码
	private string ProductCode;
	public string productCode
	{
		set{ this.ProductCode=value;}
		get{return this.ProductCode;}
	}
	private string CategoryName;
	public string categoryName
	{
		set{ this.CategoryName=value;}
		get{return this.CategoryName;}
	}
	} //ProductQuery


    /// <summary>
    /// Unlike the other classes, these are auto-properties with capitalized names. With default
    /// Newtonsoft.Json settings, JSON keys such as nanos or year still bind when reading, because
    /// name matching falls back to case-insensitive, while writing emits the capitalized names.
    /// </summary>
    public class ResultDate
    {
        public String Nanos { get; set; }
        public String Time { get; set; }
        public String Minutes { get; set; }
        public String Seconds { get; set; }
        public String Hours { get; set; }
        public String Month { get; set; }
        public String Year { get; set; }
        public String TimezoneOffset { get; set; }
        public String Day { get; set; }
        public String Date { get; set; }
    }
}
