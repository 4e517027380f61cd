/*
 * Carries one logistics order as a flat set of string properties covering identifiers, consignee
 * and address, routing stations, shipping flags, delivery time, payment and COD amount, and
 * creation time. Each public camelCase property reads and writes a private PascalCase field and
 * nothing else, so the object does no parsing, defaulting or validation. Dates, times, amounts and
 * flags all stay as they were set. Nothing initializes the fields, so any property nobody sets
 * stays null.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using teltero.Parsers;
using teltero.Models.CustomLogisticsModel;

namespace teltero.BizResponse.CustomLogisticsResponse
{
    /// <summary>
    /// Derives from AZalroniaResponse and adds only data members. No constructor or method here
    /// touches the values.
    /// </summary>
    public class LogisticsOrderGetResponse : AZalroniaResponse
    {
        ///	物流订单编号
        private string ExpressCode;
        ///	物流订单ID
        private string LogisticOrderId;
        ///	物流快递ID
        private string LogisticExpressId;
        ///	网站订单编号
        private string BtcOrder;
        ///	网站子订单编号
        private string BtcItemOrder;
        ///	收货人姓名
        private string Name;
        ///	收货人联系电话
        private string TelNumber;
        ///	收货地址省
        private string Province;
        ///	收货地址市
        private string City;
        ///	收货地址区
        private string District;
        ///	收货人地址
        private string Adress;
        ///	始发站(写入始发站编码)
        private string FirstPlantCrossing;
        ///	送货地编码(详见配送网点对应表)
        private string SetLocation;
        ///	备件预计需要到货时间
        private string PreparedTime;
        ///	备注
        private string Note;
        ///	运输要求
        private string ShipCondition;
        ///	物流单打印方式
        private string RePrintFlag;
        ///	增值税发票要求
        private string ValueAddTaxFlag;
        ///	发货类型
        private string ShipTypeFlag;
        ///	返单要求
        private string ObligateFlag;
        ///	目的站
        private string LastPlantCrossing;
        ///	线路
        private string Route;
        ///	目的站
        private string LastLogisticStation;
        ///	送夏日期
        private string RealDeliDate;
        ///	送货时间
        private string RealDeliTime;
        ///	付款方式
        private string PaymmentMode;
        ///	COD金额
        private string CashOnDeliveryValue;
        ///	创建日期
        private string CreateDate;
        ///	创建时间
        private string CreateTime;
        

    	///<summary>
    	/// 物流订单编号
    	///</summary>
    	public string expressCode{
    		// expressCode, logisticOrderId and logisticExpressId are three separate identifiers,
    		// each held in its own field, and none is derived from another.
    		get{ 
    			return this.ExpressCode;
    		}
    		set{
    			this.ExpressCode = value; 
    		}
    	}
    	///<summary>
    	/// 物流订单ID
    	///</summary>
    	public string logisticOrderId{
    		get{ 
    			return this.LogisticOrderId;
    		}
    		set{
    			this.LogisticOrderId = value; 
    		}
    	}
    	///<summary>
    	/// 物流快递ID
    	///</summary>
    	public string logisticExpressId{
    		get{ 
    			return this.LogisticExpressId;
    		}
    		set{
    			this.LogisticExpressId = value; 
    		}
    	}
    	///<summary>
    	/// 网站订单编号
    	///</summary>
    	public string btcOrder{
    		// btcOrder and btcItemOrder are stored independently, so nothing here ties a sub-order
    		// number to its parent order number.
    		get{ 
    			return this.BtcOrder;
    		}
    		set{
    			this.BtcOrder = value; 
    		}
    	}
    	///<summary>
    	/// 网站子订单编号
    	///</summary>
    	public string btcItemOrder{
    		get{ 
    			return this.BtcItemOrder;
    		}
    		set{
    			this.BtcItemOrder = value; 
    		}
    	}
    	///<summary>
    	/// 收货人姓名
    	///</summary>
    	public string name{
    		get{ 
    			return this.Name;
    		}
    		set{
    			this.Name = value; 
    		}
    	}
    	///<summary>
    	/// 收货人联系电话
    	///</summary>
    	public string telNumber{
    		// telNumber stays text, so any leading zeros or separators in the value that was set
    		// are kept.
    		get{ 
    			return this.TelNumber;
    		}
    		set{
    			this.TelNumber = value; 
    		}
    	}
    	///<summary>
    	/// 收货地址省
    	///</summary>
    	public string province{
    		// province, city, district and adress are four separate parts. The code never joins
    		// them, so the caller must assemble a full address.
    		get{ 
    			return this.Province;
    		}
    		set{
    			this.Province = value; 
    		}
    	}
    	///<summary>
    	/// 收货地址市
    	///</summary>
    	public string city{
    		get{ 
    			return this.City;
    		}
    		set{
    			this.City = value; 
    		}
    	}
    	///<summary>
    	/// 收货地址区
    	///</summary>
    	public string district{
    		get{ 
    			return this.District;
    		}
    		set{
    			this.District = value; 
    		}
    	}
    	///<summary>
    	/// 收货人地址
    	///</summary>
    	public string adress{
    		// Under default Newtonsoft naming, the property name adress is the key it binds to, so
    		// renaming it would stop the value from being read.
    		get{ 
    			return this.Adress;
    		}
    		set{
    			this.Adress = value; 
    		}
    	}
    	///<summary>
    	/// 始发站(写入始发站编码)
    	///</summary>
    	public string firstPlantCrossing{
    		// firstPlantCrossing and setLocation are codes stored verbatim. No lookup in this
    		// class maps them to stations or delivery points.
    		get{ 
    			return this.FirstPlantCrossing;
    		}
    		set{
    			this.FirstPlantCrossing = value; 
    		}
    	}
    	///<summary>
    	/// 送货地编码(详见配送网点对应表)
    	///</summary>
    	public string setLocation{
    		get{ 
    			return this.SetLocation;
    		}
    		set{
    			this.SetLocation = value; 
    		}
    	}
    	///<summary>
    	/// 备件预计需要到货时间
    	///</summary>
    	public string preparedTime{
    		// preparedTime keeps whatever date or time text was set, and no format is enforced.
    		get{ 
    			return this.PreparedTime;
    		}
    		set{
    			this.PreparedTime = value; 
    		}
    	}
    	///<summary>
    	/// 备注
    	///</summary>
    	public string note{
    		get{ 
    			return this.Note;
    		}
    		set{
    			this.Note = value; 
    		}
    	}
    	///<summary>
    	/// 运输要求
    	///</summary>
    	public string shipCondition{
    		get{ 
    			return this.ShipCondition;
    		}
    		set{
    			this.ShipCondition = value; 
    		}
    	}
    	///<summary>
    	/// 物流单打印方式
    	///</summary>
    	public string rePrintFlag{
    		// rePrintFlag, valueAddTaxFlag, shipTypeFlag and obligateFlag are all strings, and
    		// this class checks none of them against a set of allowed values.
    		get{ 
    			return this.RePrintFlag;
    		}
    		set{
    			this.RePrintFlag = value; 
    		}
    	}
    	///<summary>
    	/// 增值税发票要求
    	///</summary>
    	public string valueAddTaxFlag{
    		get{ 
    			return this.ValueAddTaxFlag;
    		}
    		set{
    			this.ValueAddTaxFlag = value; 
    		}
    	}
    	///<summary>
    	/// 发货类型
    	///</summary>
    	public string shipTypeFlag{
    		get{ 
    			return this.ShipTypeFlag;
    		}
    		set{
    			this.ShipTypeFlag = value; 
    		}
    	}
    	///<summary>
    	/// 返单要求
    	///</summary>
    	public string obligateFlag{
    		get{ 
    			return this.ObligateFlag;
    		}
    		set{
    			this.ObligateFlag = value; 
    		}
    	}
    	///<summary>
    	/// 目的站
    	///</summary>
    	public string lastPlantCrossing{
    		// lastPlantCrossing and lastLogisticStation share the same description but are
    		// distinct keys and fields, so both can be present and hold different values.
    		get{ 
    			return this.LastPlantCrossing;
    		}
    		set{
    			this.LastPlantCrossing = value; 
    		}
    	}
    	///<summary>
    	/// 线路
    	///</summary>
    	public string route{
    		get{ 
    			return this.Route;
    		}
    		set{
    			this.Route = value; 
    		}
    	}
    	///<summary>
    	/// 目的站
    	///</summary>
    	public string lastLogisticStation{
    		get{ 
    			return this.LastLogisticStation;
    		}
    		set{
    			this.LastLogisticStation = value; 
    		}
    	}
    	///<summary>
    	/// 送夏日期
    	///</summary>
    	public string realDeliDate{
    		// realDeliDate and realDeliTime are split into two strings, and combining them into
    		// one point in time is left to the caller.
    		get{ 
    			return this.RealDeliDate;
    		}
    		set{
    			this.RealDeliDate = value; 
    		}
    	}
    	///<summary>
    	/// 送货时间
    	///</summary>
    	public string realDeliTime{
    		get{ 
    			return this.RealDeliTime;
    		}
    		set{
    			this.RealDeliTime = value; 
    		}
    	}
    	///<summary>
    	/// 付款方式
    	///</summary>
    	public string paymmentMode{
    		// paymmentMode binds under exactly that spelling, so the incoming key must match it.
    		get{ 
    			return this.PaymmentMode;
    		}
    		set{
    			this.PaymmentMode = value; 
    		}
    	}
    	///<summary>
    	/// COD金额
    	///</summary>
    	public string cashOnDeliveryValue{
    		// cashOnDeliveryValue is text, not a number. A value such as "12.50" must be parsed
    		// before any arithmetic, and an empty or missing value is not turned into zero.
    		get{ 
    			return this.CashOnDeliveryValue;
    		}
    		set{
    			this.CashOnDeliveryValue = value; 
    		}
    	}
    	///<summary>
    	/// 创建日期
    	///</summary>
    	public string createDate{
    		// createDate and createTime are likewise two separate strings with no format check.
    		get{ 
    			return this.CreateDate;
    		}
    		set{
    			this.CreateDate = value; 
    		}
    	}
    	///<summary>
    	/// 创建时间
    	///</summary>
    	public string createTime{
    		get{ 
    			return this.CreateTime;
    		}
    		set{
    			this.CreateTime = value; 
    		}
    	}
    	
    }
}
