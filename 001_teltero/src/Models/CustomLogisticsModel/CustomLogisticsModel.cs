/*
 * Data holders for cross-border logistics exchanges: order-level customs declaration values and
 * their goods lines, task feedback with its customer and goods-line entries, a waybill record,
 * inventory change rows with their failure replies, and customer entries for outsourced tasks.
 * Each class stores one private field per value behind a lower-camel-case property with a plain
 * get/set pair, so with default Newtonsoft.Json settings the JSON keys follow the property
 * spellings and the capitalized fields stay out of the output. No class references another;
 * records relate only through shared string keys such as orderNo, logisticsOrderId and
 * productCode. All values, amounts, weights, counts and dates included, are strings stored without
 * parsing or checks.
 */
using System.Xml.Serialization;
using teltero.Domain;
using teltero.Parsers;
using Newtonsoft.Json;

namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// Order-level values of a customs declaration: ports, transport, declarant and e-commerce
    /// codes, sender, consignee, payer, weights, worth, freight and tax. The goods lines sit in
    /// GetLogisticsCrossbuyPrdCustDeclFeedBackOrderItemsRes, and orderNo is the only field the two
    /// classes have in common.
    /// </summary>
    public class GetLogisticsCrossbuyPrdCustDeclFeedBackOrderHeadRes
    {
        //订单号
	private string OrderNo;
	public string orderNo
	{
		set{ this.OrderNo=value;}
		get{return this.OrderNo;}
	}
	
	//账册号
	private string AccountBookNo;
	public string accountBookNo
	{
		set{ this.AccountBookNo=value;}
		get{return this.AccountBookNo;}
	}
	
	//I:进
	private string IeFlag;
	public string ieFlag
	{
		set{ this.IeFlag=value;}
		get{return this.IeFlag;}
	}
	
	//预录入编号
	private string PreEntryNumber;
	public string preEntryNumber
	{
		set{ this.PreEntryNumber=value;}
		get{return this.PreEntryNumber;}
	}
	
	//The import type
	private string ImportType;
	public string importType
	{
		set{ this.ImportType=value;}
		get{return this.ImportType;}
	}
	
	//进出口日期
	private string InOutDateStr;
	/// <summary>
	/// The date is held as raw text; nothing here converts it to a DateTime, so any date comparison
	/// or arithmetic must parse it first in the format the sender used.
	/// </summary>
	public string inOutDateStr
	{
		set{ this.InOutDateStr=value;}
		get{return this.InOutDateStr;}
	}
	
	//进境口岸
	private string IePort;
	public string iePort
	{
		set{ this.IePort=value;}
		get{return this.IePort;}
	}
	
	//目的地口岸
	private string DestinationPort;
	public string destinationPort
	{
		set{ this.DestinationPort=value;}
		get{return this.DestinationPort;}
	}
	
	//运输工具名称
	private string TrafName;
	public string trafName
	{
		set{ this.TrafName=value;}
		get{return this.TrafName;}
	}
	
	//航班航次号
	private string VoyageNo;
	public string voyageNo
	{
		set{ this.VoyageNo=value;}
		get{return this.VoyageNo;}
	}
	
	//运输方式
	private string TrafMode;
	public string trafMode
	{
		set{ this.TrafMode=value;}
		get{return this.TrafMode;}
	}
	
	//企业类型
	private string DeclareCompanyType;
	public string declareCompanyType
	{
		set{ this.DeclareCompanyType=value;}
		get{return this.DeclareCompanyType;}
	}
	
	//央税编号
	private string DeclareCompanyCode;
	public string declareCompanyCode
	{
		set{ this.DeclareCompanyCode=value;}
		get{return this.DeclareCompanyCode;}
	}
	
	//央税名称
	private string DeclareCompanyName;
	public string declareCompanyName
	{
		set{ this.DeclareCompanyName=value;}
		get{return this.DeclareCompanyName;}
	}
	
	//电商平台备案号
	private string ECommerceCode;
	public string eCommerceCode
	{
		set{ this.ECommerceCode=value;}
		get{return this.ECommerceCode;}
	}
	
	//电商平台名称
	private string ECommerceName;
	public string eCommerceName
	{
		set{ this.ECommerceName=value;}
		get{return this.ECommerceName;}
	}
	
	//运单号
	private string WayBill;
	public string wayBill
	{
		set{ this.WayBill=value;}
		get{return this.WayBill;}
	}
	
	//启运国
	private string TradeCountry;
	public string tradeCountry
	{
		set{ this.TradeCountry=value;}
		get{return this.TradeCountry;}
	}
	
	//件数
	private string PackNo;
	public string packNo
	{
		set{ this.PackNo=value;}
		get{return this.PackNo;}
	}
	
	//毛重
	private string GrossWeight;
	/// <summary>
	/// Gross and net weight are separate strings with no unit field in this class, and nothing here
	/// checks that net does not exceed gross.
	/// </summary>
	public string grossWeight
	{
		set{ this.GrossWeight=value;}
		get{return this.GrossWeight;}
	}
	
	//净重
	private string NetWeight;
	public string netWeight
	{
		set{ this.NetWeight=value;}
		get{return this.NetWeight;}
	}
	
	//The warp type
	private string WarpType;
	public string warpType
	{
		set{ this.WarpType=value;}
		get{return this.WarpType;}
	}
	
	//备注
	private string Remark;
	public string remark
	{
		set{ this.Remark=value;}
		get{return this.Remark;}
	}
	
	//The decl port
	private string DeclPort;
	public string declPort
	{
		set{ this.DeclPort=value;}
		get{return this.DeclPort;}
	}
	
	//The entering person
	private string EnteringPerson;
	public string enteringPerson
	{
		set{ this.EnteringPerson=value;}
		get{return this.EnteringPerson;}
	}
	
	//The entering company name
	private string EnteringCompanyName;
	public string enteringCompanyName
	{
		set{ this.EnteringCompanyName=value;}
		get{return this.EnteringCompanyName;}
	}
	
	//报关单位代码
	private string DeclarantNo;
	public string declarantNo
	{
		set{ this.DeclarantNo=value;}
		get{return this.DeclarantNo;}
	}
	
	//报关口岸
	private string CustomsField;
	public string customsField
	{
		set{ this.CustomsField=value;}
		get{return this.CustomsField;}
	}
	
	//发件人
	private string SenderName;
	public string senderName
	{
		set{ this.SenderName=value;}
		get{return this.SenderName;}
	}
	
	//收件人
	private string Consignee;
	public string consignee
	{
		set{ this.Consignee=value;}
		get{return this.Consignee;}
	}
	
	//发件国
	private string SenderCountry;
	public string senderCountry
	{
		set{ this.SenderCountry=value;}
		get{return this.SenderCountry;}
	}
	
	//发件出发地
	private string SenderCity;
	public string senderCity
	{
		set{ this.SenderCity=value;}
		get{return this.SenderCity;}
	}
	
	//证件类型
	private string PaperType;
	public string paperType
	{
		set{ this.PaperType=value;}
		get{return this.PaperType;}
	}
	
	//证件号码
	private string PaperNumber;
	public string paperNumber
	{
		set{ this.PaperNumber=value;}
		get{return this.PaperNumber;}
	}
	
	//报价
	private string Worth;
	/// <summary>
	/// worth is read together with currCode, the currency it is expressed in; neither value is
	/// validated or converted here.
	/// </summary>
	public string worth
	{
		set{ this.Worth=value;}
		get{return this.Worth;}
	}
	
	//报价币值
	private string CurrCode;
	public string currCode
	{
		set{ this.CurrCode=value;}
		get{return this.CurrCode;}
	}
	
	//包装
	private string MainGName;
	public string mainGName
	{
		set{ this.MainGName=value;}
		get{return this.MainGName;}
	}
	
	//申报单位代码
	private string InternalAreaCompanyNo;
	public string internalAreaCompanyNo
	{
		set{ this.InternalAreaCompanyNo=value;}
		get{return this.InternalAreaCompanyNo;}
	}
	
	//申报单位名称
	private string InternalAreaCompanyName;
	public string internalAreaCompanyName
	{
		set{ this.InternalAreaCompanyName=value;}
		get{return this.InternalAreaCompanyName;}
	}
	
	//报关票据号
	private string ApplicationFormNo;
	public string applicationFormNo
	{
		set{ this.ApplicationFormNo=value;}
		get{return this.ApplicationFormNo;}
	}
	
	//报关抬头标识
	private string IsAuthorize;
	public string isAuthorize
	{
		set{ this.IsAuthorize=value;}
		get{return this.IsAuthorize;}
	}
	
	private string ConsigneeAddress;
	public string consigneeAddress
	{
		set{ this.ConsigneeAddress=value;}
		get{return this.ConsigneeAddress;}
	}
	
	private string PayerName;
	public string payerName
	{
		set{ this.PayerName=value;}
		get{return this.PayerName;}
	}
	
	private string PayerPhoneNumber;
	public string payerPhoneNumber
	{
		set{ this.PayerPhoneNumber=value;}
		get{return this.PayerPhoneNumber;}
	}
	
	private string Freight;
	public string freight
	{
		set{ this.Freight=value;}
		get{return this.Freight;}
	}
	
	private string insuranceFee;
	/// <summary>
	/// Unlike its neighbours, the public name here is capitalized and the field is not. With
	/// default Newtonsoft.Json settings it is therefore written as InsuranceFee, while reading
	/// still accepts insuranceFee because name matching falls back to case-insensitive.
	/// </summary>
	public string InsuranceFee
	{
		set{ this.insuranceFee=value;}
		get{return this.insuranceFee;}
	}
	
	private string PayTaxAmount;
	/// <summary>
	/// Freight, insurance fee and tax amount are separate strings, and no total is computed from
	/// them here.
	/// </summary>
	public string payTaxAmount
	{
		set{ this.PayTaxAmount=value;}
		get{return this.PayTaxAmount;}
	}
	
	private string LogisCompanyCode;
	public string logisCompanyCode
	{
		set{ this.LogisCompanyCode=value;}
		get{return this.LogisCompanyCode;}
	}
	
	private string LogisCompanyName;
	public string logisCompanyName
	{
		set{ this.LogisCompanyName=value;}
		get{return this.LogisCompanyName;}
	}
	
	private string CompanyName;
	public string companyName
	{
		set{ this.CompanyName=value;}
		get{return this.CompanyName;}
	}
	
	private string CompanyCode;
	public string companyCode
	{
		set{ this.CompanyCode=value;}
		get{return this.CompanyCode;}
	}
	} //GetLogisticsCrossbuyPrdCustDeclFeedBackOrderHeadRes


    /// <summary>
    /// One goods line of a declared order. orderNo ties the line to its header, and orderItemNo and
    /// goodsItemNo give its position. logisticOrderId is spelled without the s used by the task
    /// feedback classes, so its JSON key differs from theirs.
    /// </summary>
    public class GetLogisticsCrossbuyPrdCustDeclFeedBackOrderItemsRes
    {
        //订单号
	private string LogisticOrderId;
	public string logisticOrderId
	{
		set{ this.LogisticOrderId=value;}
		get{return this.LogisticOrderId;}
	}
	
	private string ExpressCode;
	public string expressCode
	{
		set{ this.ExpressCode=value;}
		get{return this.ExpressCode;}
	}
	
	//订单号
	private string OrderNo;
	public string orderNo
	{
		set{ this.OrderNo=value;}
		get{return this.OrderNo;}
	}
	
	//订单编号
	private string OrderItemNo;
	public string orderItemNo
	{
		set{ this.OrderItemNo=value;}
		get{return this.OrderItemNo;}
	}
	
	//客户订单序号
	private string GoodsOrder;
	public string goodsOrder
	{
		set{ this.GoodsOrder=value;}
		get{return this.GoodsOrder;}
	}
	
	//商品编码
	private string CodeTs;
	public string codeTs
	{
		set{ this.CodeTs=value;}
		get{return this.CodeTs;}
	}
	
	//商品序号
	private string GoodsItemNo;
	public string goodsItemNo
	{
		set{ this.GoodsItemNo=value;}
		get{return this.GoodsItemNo;}
	}
	
	//商品名称
	private string GoodsName;
	public string goodsName
	{
		set{ this.GoodsName=value;}
		get{return this.GoodsName;}
	}
	
	//商品规格型号
	private string GoodsModel;
	public string goodsModel
	{
		set{ this.GoodsModel=value;}
		get{return this.GoodsModel;}
	}
	
	//原产国简称
	private string OriginCountry;
	public string originCountry
	{
		set{ this.OriginCountry=value;}
		get{return this.OriginCountry;}
	}
	
	//交易币简称
	private string TradeCurr;
	public string tradeCurr
	{
		set{ this.TradeCurr=value;}
		get{return this.TradeCurr;}
	}
	
	//实际交易总价
	private string TradeTotal;
	public string tradeTotal
	{
		set{ this.TradeTotal=value;}
		get{return this.TradeTotal;}
	}
	
	//申报单价
	private string DeclPrice;
	public string declPrice
	{
		set{ this.DeclPrice=value;}
		get{return this.DeclPrice;}
	}
	
	//申报总价
	private string DeclTotalPrice;
	/// <summary>
	/// Stored as sent, not computed: for a declPrice of "10.00" and a declareCount of "3", nothing
	/// here produces "30.00". Any consistency between unit price, count and total depends on the
	/// sender.
	/// </summary>
	public string declTotalPrice
	{
		set{ this.DeclTotalPrice=value;}
		get{return this.DeclTotalPrice;}
	}
	
	//用途中文名
	private string UseTo;
	public string useTo
	{
		set{ this.UseTo=value;}
		get{return this.UseTo;}
	}
	
	//申报数量
	private string DeclareCount;
	public string declareCount
	{
		set{ this.DeclareCount=value;}
		get{return this.DeclareCount;}
	}
	
	//商品成交数量单位
	private string GoodsUnit;
	public string goodsUnit
	{
		set{ this.GoodsUnit=value;}
		get{return this.GoodsUnit;}
	}
	
	//商品毛重
	private string GoodsGrossWeight;
	public string goodsGrossWeight
	{
		set{ this.GoodsGrossWeight=value;}
		get{return this.GoodsGrossWeight;}
	}
	
	//The first unit
	private string FirstUnit;
	/// <summary>
	/// firstUnit/firstCount and secondUnit/secondCount form two unit-and-quantity pairs, and each
	/// count is read against the unit of its own pair.
	/// </summary>
	public string firstUnit
	{
		set{ this.FirstUnit=value;}
		get{return this.FirstUnit;}
	}
	
	//The first count
	private string FirstCount;
	public string firstCount
	{
		set{ this.FirstCount=value;}
		get{return this.FirstCount;}
	}
	
	//The second unit
	private string SecondUnit;
	public string secondUnit
	{
		set{ this.SecondUnit=value;}
		get{return this.SecondUnit;}
	}
	
	//The second count
	private string SecondCount;
	public string secondCount
	{
		set{ this.SecondCount=value;}
		get{return this.SecondCount;}
	}
	} //GetLogisticsCrossbuyPrdCustDeclFeedBackOrderItemsRes


    /// <summary>
    /// Task-level feedback for one logistics order: identifiers, cash-on-delivery, insured and
    /// declared values, the expected pickup and message send times, and a note. logisticsOrderId
    /// ties it to the customer and goods-line feedback classes, which carry the same key.
    /// </summary>
    public class GetLogisticsCrossbuyTaskFeedBackImformationRes
    {
        //物流订单标识
	private string LogisticsOrderId;
	public string logisticsOrderId
	{
		set{ this.LogisticsOrderId=value;}
		get{return this.LogisticsOrderId;}
	}
	
	//物流任务标识
	private string TaskOrderid;
	/// <summary>
	/// The property ends in a lower-case id, so with default settings it is written as taskOrderid,
	/// unlike the Id spelling of the other identifiers. Reading also accepts other casings, but
	/// renaming the property changes the name that is written.
	/// </summary>
	public string taskOrderid
	{
		set{ this.TaskOrderid=value;}
		get{return this.TaskOrderid;}
	}
	
	//业务类型
	private string BusinessType;
	public string businessType
	{
		set{ this.BusinessType=value;}
		get{return this.BusinessType;}
	}
	
	//代收款金额
	private string CashOnDeliveryValue;
	/// <summary>
	/// cashOnDeliveryValue is read together with cashOnDeliveryType; both are free text, and empty
	/// or null values are stored as they are.
	/// </summary>
	public string cashOnDeliveryValue
	{
		set{ this.CashOnDeliveryValue=value;}
		get{return this.CashOnDeliveryValue;}
	}
	
	//代收款类型
	private string CashOnDeliveryType;
	public string cashOnDeliveryType
	{
		set{ this.CashOnDeliveryType=value;}
		get{return this.CashOnDeliveryType;}
	}
	
	//保价金额
	private string InsuredValue;
	public string insuredValue
	{
		set{ this.InsuredValue=value;}
		get{return this.InsuredValue;}
	}
	
	//声明价值
	private string AnnouncedValue;
	/// <summary>
	/// announcedValue pairs with valueUnit below; insuredValue has no unit field of its own in this
	/// class.
	/// </summary>
	public string announcedValue
	{
		set{ this.AnnouncedValue=value;}
		get{return this.AnnouncedValue;}
	}
	
	//声明价值单位
	private string ValueUnit;
	public string valueUnit
	{
		set{ this.ValueUnit=value;}
		get{return this.ValueUnit;}
	}
	
	//期望取件时间
	private string ExpectDate;
	/// <summary>
	/// The expected pickup comes as two separate strings, expectDate and expectTime, and the send
	/// moment likewise as soCreatDate and soCreatTime. A full timestamp needs both halves of its
	/// pair.
	/// </summary>
	public string expectDate
	{
		set{ this.ExpectDate=value;}
		get{return this.ExpectDate;}
	}
	
	//期望取件时间
	private string ExpectTime;
	public string expectTime
	{
		set{ this.ExpectTime=value;}
		get{return this.ExpectTime;}
	}
	
	//订单号
	private string BtcOrderId;
	public string btcOrderId
	{
		set{ this.BtcOrderId=value;}
		get{return this.BtcOrderId;}
	}
	
	//IG号，商品订单明细号
	private string BtcItemOrderId;
	public string btcItemOrderId
	{
		set{ this.BtcItemOrderId=value;}
		get{return this.BtcItemOrderId;}
	}
	
	//IG当前分页号
	private string BtcItemNumber;
	public string btcItemNumber
	{
		set{ this.BtcItemNumber=value;}
		get{return this.BtcItemNumber;}
	}
	
	//该消息OMS发送日期
	private string SoCreatDate;
	public string soCreatDate
	{
		set{ this.SoCreatDate=value;}
		get{return this.SoCreatDate;}
	}
	
	//该消息OMS发送时间
	private string SoCreatTime;
	public string soCreatTime
	{
		set{ this.SoCreatTime=value;}
		get{return this.SoCreatTime;}
	}
	
	//备注，该订单的备注
	private string Note;
	public string note
	{
		set{ this.Note=value;}
		get{return this.Note;}
	}
	} //GetLogisticsCrossbuyTaskFeedBackImformationRes


    /// <summary>
    /// Customer entries of task feedback, keyed by logisticsOrderId plus itemNumber, the only two
    /// fields this class shares with the goods-line feedback class.
    /// LogisticsOutsourceTaskGetOrderCustomersRes has the same fourteen properties but no shared
    /// type, so a change to one does not reach the other.
    /// </summary>
    public class GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes
    {
        //物流订单Id
	private string LogisticsOrderId;
	public string logisticsOrderId
	{
		set{ this.LogisticsOrderId=value;}
		get{return this.LogisticsOrderId;}
	}
	
	//Item 序号
	private string ItemNumber;
	/// <summary>
	/// The value is held as text, so sorting entries by itemNumber as strings puts "10" before "2";
	/// convert it to a number before ordering.
	/// </summary>
	public string itemNumber
	{
		set{ this.ItemNumber=value;}
		get{return this.ItemNumber;}
	}
	
	//客户类型
	private string CustomerType;
	public string customerType
	{
		set{ this.CustomerType=value;}
		get{return this.CustomerType;}
	}
	
	//客户Id
	private string CustomerId;
	public string customerId
	{
		set{ this.CustomerId=value;}
		get{return this.CustomerId;}
	}
	
	//名称
	private string Name;
	public string name
	{
		set{ this.Name=value;}
		get{return this.Name;}
	}
	
	//国家
	private string Country;
	public string country
	{
		set{ this.Country=value;}
		get{return this.Country;}
	}
	
	//省
	private string Province;
	public string province
	{
		set{ this.Province=value;}
		get{return this.Province;}
	}
	
	//城市
	private string City;
	public string city
	{
		set{ this.City=value;}
		get{return this.City;}
	}
	
	//地区
	private string District;
	public string district
	{
		set{ this.District=value;}
		get{return this.District;}
	}
	
	//详细地址
	private string Address;
	public string address
	{
		set{ this.Address=value;}
		get{return this.Address;}
	}
	
	//邮编
	private string ZipCode;
	public string zipCode
	{
		set{ this.ZipCode=value;}
		get{return this.ZipCode;}
	}
	
	//固定电话
	private string FixedLineTelephone;
	/// <summary>
	/// Fixed-line and mobile numbers are separate fields, either may be null, and nothing here
	/// requires at least one of them.
	/// </summary>
	public string fixedLineTelephone
	{
		set{ this.FixedLineTelephone=value;}
		get{return this.FixedLineTelephone;}
	}
	
	//移动电话
	private string MobilePhone;
	public string mobilePhone
	{
		set{ this.MobilePhone=value;}
		get{return this.MobilePhone;}
	}
	
	//电子邮箱
	private string EMail;
	public string eMail
	{
		set{ this.EMail=value;}
		get{return this.EMail;}
	}
	} //GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes


    /// <summary>
    /// One goods line of task feedback: its location and storage area, commodity and HS codes, and
    /// its quantity, weight, volume, size and value. Each measurement is followed by the unit field
    /// it is read against.
    /// </summary>
    public class GetLogisticsCrossbuyTaskFeedBackOrderItemsRes
    {
        //物流订单Id
	private string LogisticsOrderId;
	public string logisticsOrderId
	{
		set{ this.LogisticsOrderId=value;}
		get{return this.LogisticsOrderId;}
	}
	
	//Item 序号
	private string ItemNumber;
	public string itemNumber
	{
		set{ this.ItemNumber=value;}
		get{return this.ItemNumber;}
	}
	
	//商品行Id
	private string LogisticsExpressId;
	public string logisticsExpressId
	{
		set{ this.LogisticsExpressId=value;}
		get{return this.LogisticsExpressId;}
	}
	
	//货位
	private string Location;
	public string location
	{
		set{ this.Location=value;}
		get{return this.Location;}
	}
	
	//货位详情说明
	private string LocationDescription;
	public string locationDescription
	{
		set{ this.LocationDescription=value;}
		get{return this.LocationDescription;}
	}
	
	//库区
	private string Storage;
	public string storage
	{
		set{ this.Storage=value;}
		get{return this.Storage;}
	}
	
	//库区详情说明
	private string StorageDescription;
	public string storageDescription
	{
		set{ this.StorageDescription=value;}
		get{return this.StorageDescription;}
	}
	
	//商品编码
	private string CommodityCode;
	public string commodityCode
	{
		set{ this.CommodityCode=value;}
		get{return this.CommodityCode;}
	}
	
	//商品HS的编码
	private string Shcode;
	public string shcode
	{
		set{ this.Shcode=value;}
		get{return this.Shcode;}
	}
	
	private string GoodsCode;
	public string goodsCode
	{
		set{ this.GoodsCode=value;}
		get{return this.GoodsCode;}
	}
	
	//商品详细描述
	private string GoodsDescription;
	public string goodsDescription
	{
		set{ this.GoodsDescription=value;}
		get{return this.GoodsDescription;}
	}
	
	//商品行数量
	private string GoodsNumber;
	public string goodsNumber
	{
		set{ this.GoodsNumber=value;}
		get{return this.GoodsNumber;}
	}
	
	//商品行量纲单位
	private string GoodsUnit;
	public string goodsUnit
	{
		set{ this.GoodsUnit=value;}
		get{return this.GoodsUnit;}
	}
	
	//商品行重量
	private string GoodsWeight;
	public string goodsWeight
	{
		set{ this.GoodsWeight=value;}
		get{return this.GoodsWeight;}
	}
	
	//重量量纲
	private string WeightUnit;
	public string weightUnit
	{
		set{ this.WeightUnit=value;}
		get{return this.WeightUnit;}
	}
	
	//商品体积
	private string GoodsVolume;
	public string goodsVolume
	{
		set{ this.GoodsVolume=value;}
		get{return this.GoodsVolume;}
	}
	
	//体积量纲
	private string VolumeUnit;
	public string volumeUnit
	{
		set{ this.VolumeUnit=value;}
		get{return this.VolumeUnit;}
	}
	
	//长
	private string GoodsLength;
	/// <summary>
	/// Length, width and height share the single linearUnit below, so all three are in the same
	/// unit. For example, 10, 20 and 30 with a linearUnit of cm describe 6000 cubic centimetres,
	/// yet goodsVolume is stored separately and is never checked against that.
	/// </summary>
	public string goodsLength
	{
		set{ this.GoodsLength=value;}
		get{return this.GoodsLength;}
	}
	
	//宽
	private string GoodsWidth;
	public string goodsWidth
	{
		set{ this.GoodsWidth=value;}
		get{return this.GoodsWidth;}
	}
	
	//高
	private string GoodsHeight;
	public string goodsHeight
	{
		set{ this.GoodsHeight=value;}
		get{return this.GoodsHeight;}
	}
	
	//线量的量纲
	private string LinearUnit;
	public string linearUnit
	{
		set{ this.LinearUnit=value;}
		get{return this.LinearUnit;}
	}
	
	//商品价值
	private string ComValue;
	public string comValue
	{
		set{ this.ComValue=value;}
		get{return this.ComValue;}
	}
	
	//价值量纲
	private string ValueUnit;
	public string valueUnit
	{
		set{ this.ValueUnit=value;}
		get{return this.ValueUnit;}
	}
	} //GetLogisticsCrossbuyTaskFeedBackOrderItemsRes


    /// <summary>
    /// Waybill record for a logistics order: ladingBill with its status, cutOfDate and cutOfTime as
    /// separate strings, and the order and carrier waybill identifiers. logisticOrderId uses the
    /// same spelling as the declaration goods lines, not the logisticsOrderId of the feedback
    /// classes.
    /// </summary>
    public class GetLogisticsTask
    {
        //运单号
	private string LadingBill;
	public string ladingBill
	{
		set{ this.LadingBill=value;}
		get{return this.LadingBill;}
	}
	
	//日期
	private string CutOfDate;
	public string cutOfDate
	{
		set{ this.CutOfDate=value;}
		get{return this.CutOfDate;}
	}
	
	//cutOfTIME
	private string CutOfTime;
	public string cutOfTime
	{
		set{ this.CutOfTime=value;}
		get{return this.CutOfTime;}
	}
	
	//物流订单标识
	private string LogisticOrderId;
	public string logisticOrderId
	{
		set{ this.LogisticOrderId=value;}
		get{return this.LogisticOrderId;}
	}
	
	//物流商运单标识
	private string LogisticExpressId;
	public string logisticExpressId
	{
		set{ this.LogisticExpressId=value;}
		get{return this.LogisticExpressId;}
	}
	
	private string LadingBillStatus;
	public string ladingBillStatus
	{
		set{ this.LadingBillStatus=value;}
		get{return this.LadingBillStatus;}
	}
	} //GetLogisticsTask


    /// <summary>
    /// One failure entry from an inventory change: productCode names the product whose change
    /// failed, and message carries the text reported for it. productCode is the field shared with
    /// LogisticsCrossbuyInvModifyProductInvReq, so a failure can be matched to its request row by
    /// that value.
    /// </summary>
    public class LogisticsCrossbuyInvModifyFailRes
    {
        //当前修改失败的产品编码
	private string ProductCode;
	public string productCode
	{
		set{ this.ProductCode=value;}
		get{return this.ProductCode;}
	}
	
	//操作消息
	private string Message;
	public string message
	{
		set{ this.Message=value;}
		get{return this.Message;}
	}
	} //LogisticsCrossbuyInvModifyFailRes


    /// <summary>
    /// Stock figures for one product in an inventory change. Unrestricted, used and restricted
    /// stock are separate strings with no total field and no check that they are non-negative
    /// integers; for "100", "20" and "5", nothing here adds or compares them.
    /// </summary>
    public class LogisticsCrossbuyInvModifyProductInvReq
    {
        //货主编码，由美墙主提供
	private string CargoOwner;
	public string cargoOwner
	{
		set{ this.CargoOwner=value;}
		get{return this.CargoOwner;}
	}
	
	//产品编码
	private string ProductCode;
	public string productCode
	{
		set{ this.ProductCode=value;}
		get{return this.ProductCode;}
	}
	
	//产品名称
	private string ProductName;
	public string productName
	{
		set{ this.ProductName=value;}
		get{return this.ProductName;}
	}
	
	//非限制库存
	private string UnrestrictedStock;
	public string unrestrictedStock
	{
		set{ this.UnrestrictedStock=value;}
		get{return this.UnrestrictedStock;}
	}
	
	//使用库存
	private string UseStock;
	public string useStock
	{
		set{ this.UseStock=value;}
		get{return this.UseStock;}
	}
	
	//Restricted Stock
	private string RestrictedStock;
	public string restrictedStock
	{
		set{ this.RestrictedStock=value;}
		get{return this.RestrictedStock;}
	}
	
	//保质期
	private string DeadlineDate;
	/// <summary>
	/// The shelf-life date is kept as text, and no format is enforced.
	/// </summary>
	public string deadlineDate
	{
		set{ this.DeadlineDate=value;}
		get{return this.DeadlineDate;}
	}
	} //LogisticsCrossbuyInvModifyProductInvReq


    /// <summary>
    /// Customer entries for an outsourced logistics task. The property list matches
    /// GetLogisticsCrossbuyTaskFeedBackOrderCustomersRes one for one, so both map the same JSON
    /// keys, yet they are separate types and code that takes one cannot take the other.
    /// </summary>
    public class LogisticsOutsourceTaskGetOrderCustomersRes
    {
        //物流订单Id
	private string LogisticsOrderId;
	public string logisticsOrderId
	{
		set{ this.LogisticsOrderId=value;}
		get{return this.LogisticsOrderId;}
	}
	
	//Item 序号
	private string ItemNumber;
	public string itemNumber
	{
		set{ this.ItemNumber=value;}
		get{return this.ItemNumber;}
	}
	
	//客户类型
	private string CustomerType;
	public string customerType
	{
		set{ this.CustomerType=value;}
		get{return this.CustomerType;}
	}
	
	//客户Id
	private string CustomerId;
	public string customerId
	{
		set{ this.CustomerId=value;}
		get{return this.CustomerId;}
	}
	
	//名称
	private string Name;
	public string name
	{
		set{ this.Name=value;}
		get{return this.Name;}
	}
	
	//国家
	private string Country;
	public string country
	{
		set{ this.Country=value;}
		get{return this.Country;}
	}
	
	//省
	private string Province;
	public string province
	{
		set{ this.Province=value;}
		get{return this.Province;}
	}
	
	//城市
	private string City;
	public string city
	{
		set{ this.City=value;}
		get{return this.City;}
	}
	
	//地区
	private string District;
	public string district
	{
		set{ this.District=value;}
		get{return this.District;}
	}
	
	//详细地址
	private string Address;
	public string address
	{
		set{ this.Address=value;}
		get{return this.Address;}
	}
	
	//邮编
	private string ZipCode;
	public string zipCode
	{
		set{ this.ZipCode=value;}
		get{return this.ZipCode;}
	}
	
	//固定电话
	private string FixedLineTelephone;
	public string fixedLineTelephone
	{
		set{ this.FixedLineTelephone=value;}
		get{return this.FixedLineTelephone;}
	}
	
	//移动电话
	private string MobilePhone;
	public string mobilePhone
	{
		set{ this.MobilePhone=value;}
		get{return this.MobilePhone;}
	}
	
	//电子邮箱
	private string EMail;
	/// <summary>
	/// The address is stored as given, with no format check, and a null value stays null.
	/// </summary>
	public string eMail
	{
		set{ this.EMail=value;}
		get{return this.EMail;}
	}
	} //LogisticsOutsourceTaskGetOrderCustomersRes
}
