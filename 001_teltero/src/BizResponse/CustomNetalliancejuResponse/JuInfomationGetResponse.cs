/*
 * Carries one group activity record as flat strings: activity and material codes, start and end
 * dates, price, supplier and channel codes, publish and vendor flags, service and part types,
 * order quantity, fees, rate, catalog and three link strings. Each public camelCase property only
 * reads or writes its private PascalCase field, so nothing is parsed, converted or checked. The
 * fields have no initializers and stay null until set.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomNetalliancejuModel;

namespace teltero.BizResponse.CustomNetalliancejuResponse
{
    /// <summary>
    /// Adds data members only to AZalroniaResponse, and no member computes its value from another.
    /// </summary>
    public class JuInfomationGetResponse : AZalroniaResponse
    {
        ///	集团活动ID
        private string ActivityId;
        ///	物料号
        private string CommCode;
        ///	开始日期
        private string GbBeginDate;
        ///	结束日期
        private string GbEndDate;
        ///	集团价格
        private string GbPrice;
        ///	供应商编码
        private string MertCode;
        ///	活动吸引力说明
        private string AttractInstruction;
        ///	集团销售渠道id
        private string ChanCode;
        ///	发布标识，位2标志，0为未发布，1为已发布
        private string Published;
        ///	是否我司自营
        private string VendorFlag;
        ///	服务类型（Mobile-供应商直送、Plug-家电件）
        private string ServiceType;
        ///	物料分类
        private string CategCode;
        ///	物料品牌
        private string BrandCode;
        ///	物料供应商名称
        private string VendorName;
        ///	家电件类型（73-板件、74-单品件）
        private string PartType;
        ///	家电件名称
        private string PartName;
        ///	集团起订量
        private string GbCommNum;
        ///	运杂费
        private string PayPrice;
        ///	服务费率
        private string Rate;
        ///	预提服务费
        private string PrePayCommission;
        ///	商品组目录
        private string GoodsGroupCatalog;
        ///	商品文件链接
        private string ProdPicUrl;
        ///	图文描述PC版链接
        private string ProdFourPageUrl;
        ///	图文描述WAP版链接
        private string ProdFourPageWapUrl;
        

    	///<summary>
    	/// 集团活动ID
    	///</summary>
    	public string activityId{
    		get{ 
    			return this.ActivityId;
    		}
    		set{
    			this.ActivityId = value; 
    		}
    	}
    	///<summary>
    	/// 物料号
    	///</summary>
    	public string commCode{
    		// commCode and activityId are separate keys, and the class does not tie a material
    		// code to an activity.
    		get{ 
    			return this.CommCode;
    		}
    		set{
    			this.CommCode = value; 
    		}
    	}
    	///<summary>
    	/// 开始日期
    	///</summary>
    	public string gbBeginDate{
    		// gbBeginDate and gbEndDate are text, and nothing here checks that the end comes after
    		// the start.
    		get{ 
    			return this.GbBeginDate;
    		}
    		set{
    			this.GbBeginDate = value; 
    		}
    	}
    	///<summary>
    	/// 结束日期
    	///</summary>
    	public string gbEndDate{
    		get{ 
    			return this.GbEndDate;
    		}
    		set{
    			this.GbEndDate = value; 
    		}
    	}
    	///<summary>
    	/// 集团价格
    	///</summary>
    	public string gbPrice{
    		// gbPrice is a string, so a price like "99.00" keeps its trailing zeros and must be
    		// parsed before any arithmetic.
    		get{ 
    			return this.GbPrice;
    		}
    		set{
    			this.GbPrice = value; 
    		}
    	}
    	///<summary>
    	/// 供应商编码
    	///</summary>
    	public string mertCode{
    		get{ 
    			return this.MertCode;
    		}
    		set{
    			this.MertCode = value; 
    		}
    	}
    	///<summary>
    	/// 活动吸引力说明
    	///</summary>
    	public string attractInstruction{
    		get{ 
    			return this.AttractInstruction;
    		}
    		set{
    			this.AttractInstruction = value; 
    		}
    	}
    	///<summary>
    	/// 集团销售渠道id
    	///</summary>
    	public string chanCode{
    		get{ 
    			return this.ChanCode;
    		}
    		set{
    			this.ChanCode = value; 
    		}
    	}
    	///<summary>
    	/// 发布标识，位2标志，0为未发布，1为已发布
    	///</summary>
    	public string published{
    		// published is held as text and never parsed as a bit field here, so reading it as a
    		// flag is up to the caller.
    		get{ 
    			return this.Published;
    		}
    		set{
    			this.Published = value; 
    		}
    	}
    	///<summary>
    	/// 是否我司自营
    	///</summary>
    	public string vendorFlag{
    		// vendorFlag is also plain text, with no set of allowed values enforced.
    		get{ 
    			return this.VendorFlag;
    		}
    		set{
    			this.VendorFlag = value; 
    		}
    	}
    	///<summary>
    	/// 服务类型（Mobile-供应商直送、Plug-家电件）
    	///</summary>
    	public string serviceType{
    		// serviceType is compared nowhere in this class, so the values listed in its
    		// description are not checked.
    		get{ 
    			return this.ServiceType;
    		}
    		set{
    			this.ServiceType = value; 
    		}
    	}
    	///<summary>
    	/// 物料分类
    	///</summary>
    	public string categCode{
    		get{ 
    			return this.CategCode;
    		}
    		set{
    			this.CategCode = value; 
    		}
    	}
    	///<summary>
    	/// 物料品牌
    	///</summary>
    	public string brandCode{
    		// categCode and brandCode are stored as received, and no lookup resolves them here.
    		get{ 
    			return this.BrandCode;
    		}
    		set{
    			this.BrandCode = value; 
    		}
    	}
    	///<summary>
    	/// 物料供应商名称
    	///</summary>
    	public string vendorName{
    		get{ 
    			return this.VendorName;
    		}
    		set{
    			this.VendorName = value; 
    		}
    	}
    	///<summary>
    	/// 家电件类型（73-板件、74-单品件）
    	///</summary>
    	public string partType{
    		// partType is a string and is never range-checked against the values in its
    		// description.
    		get{ 
    			return this.PartType;
    		}
    		set{
    			this.PartType = value; 
    		}
    	}
    	///<summary>
    	/// 家电件名称
    	///</summary>
    	public string partName{
    		get{ 
    			return this.PartName;
    		}
    		set{
    			this.PartName = value; 
    		}
    	}
    	///<summary>
    	/// 集团起订量
    	///</summary>
    	public string gbCommNum{
    		// gbCommNum is a quantity kept as text, and an empty or missing value is not turned
    		// into zero.
    		get{ 
    			return this.GbCommNum;
    		}
    		set{
    			this.GbCommNum = value; 
    		}
    	}
    	///<summary>
    	/// 运杂费
    	///</summary>
    	public string payPrice{
    		// payPrice, rate and prePayCommission are three independent strings. prePayCommission
    		// is not computed from payPrice or rate here.
    		get{ 
    			return this.PayPrice;
    		}
    		set{
    			this.PayPrice = value; 
    		}
    	}
    	///<summary>
    	/// 服务费率
    	///</summary>
    	public string rate{
    		get{ 
    			return this.Rate;
    		}
    		set{
    			this.Rate = value; 
    		}
    	}
    	///<summary>
    	/// 预提服务费
    	///</summary>
    	public string prePayCommission{
    		get{ 
    			return this.PrePayCommission;
    		}
    		set{
    			this.PrePayCommission = value; 
    		}
    	}
    	///<summary>
    	/// 商品组目录
    	///</summary>
    	public string goodsGroupCatalog{
    		get{ 
    			return this.GoodsGroupCatalog;
    		}
    		set{
    			this.GoodsGroupCatalog = value; 
    		}
    	}
    	///<summary>
    	/// 商品文件链接
    	///</summary>
    	public string prodPicUrl{
    		// prodPicUrl, prodFourPageUrl and prodFourPageWapUrl are plain strings. None is parsed
    		// into a Uri or checked for format here.
    		get{ 
    			return this.ProdPicUrl;
    		}
    		set{
    			this.ProdPicUrl = value; 
    		}
    	}
    	///<summary>
    	/// 图文描述PC版链接
    	///</summary>
    	public string prodFourPageUrl{
    		get{ 
    			return this.ProdFourPageUrl;
    		}
    		set{
    			this.ProdFourPageUrl = value; 
    		}
    	}
    	///<summary>
    	/// 图文描述WAP版链接
    	///</summary>
    	public string prodFourPageWapUrl{
    		// The WAP link is held apart from the PC link, so one can be set while the other stays
    		// null.
    		get{ 
    			return this.ProdFourPageWapUrl;
    		}
    		set{
    			this.ProdFourPageWapUrl = value; 
    		}
    	}
    	
    }
}
