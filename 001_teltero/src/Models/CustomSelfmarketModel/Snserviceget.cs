/*
 * Holds one service order line as 45 string properties, each a plain get/set over a private field.
 * They cover record and line ids, the order number, type and owner code, customer contact details
 * and address, product codes and count, org and shop, a run of dates, invoice and money figures,
 * install and material details, several letter flags and a last update time. By default,
 * Newtonsoft.Json keys them by the camelCase property names, so the JSON key for the RecordGuId
 * field is recordGuId. No setter parses, trims or checks its value, and each value is null until
 * it is set.
 */
using Newtonsoft.Json;



namespace teltero.Models.CustomSelfmarketModel
{
   public class Snserviceget
    {
       /// <summary>
       /// 操作类型
       /// </summary>
       private string OperType;

        /// <summary>
        /// The operation type is free text. This class defines no set of allowed codes and checks
        /// none.
        /// </summary>
        public string operType
        {
          get{return OperType;}
          set{OperType = value;}
        }
       /// <summary>
       /// 记录编号
       /// </summary>
       private string RecordGuId;

        /// <summary>
        /// recordGuId, itemGuId and srvOrdId are three separate strings. The class ties them
        /// together only by holding them in the same object and never checks that they match.
        /// </summary>
        public string recordGuId
        {
          get{return RecordGuId;}
          set{RecordGuId = value;}
        }
       /// <summary>
       /// 服务单行号
       /// </summary>
       private string ItemGuId;

        public string itemGuId
        {
          get{return ItemGuId;}
          set{ItemGuId = value;}
        }
       /// <summary>
       /// 服务单号
       /// </summary>
       private string SrvOrdId;

        public string srvOrdId
        {
          get{return SrvOrdId;}
          set{SrvOrdId = value;}
        }
       /// <summary>
       /// 所属厂商编码
       /// </summary>
       private string SrvOrgCode;

        public string srvOrgCode
        {
          get{return SrvOrgCode;}
          set{SrvOrgCode = value;}
        }
       /// <summary>
       /// 服务单类型
       /// </summary>
       private string SrvOrdType;

        public string srvOrdType
        {
          get{return SrvOrdType;}
          set{SrvOrdType = value;}
        }
       /// <summary>
       /// 客户姓名
       /// </summary>
       private string CustName;

        public string custName
        {
          get{return CustName;}
          set{CustName = value;}
        }
       /// <summary>
       /// 城市名称
       /// </summary>
       private string CityName;

        public string cityName
        {
          get{return CityName;}
          set{CityName = value;}
        }
       /// <summary>
       /// 区县名称
       /// </summary>
       private string DistrictName;

        public string districtName
        {
          get{return DistrictName;}
          set{DistrictName = value;}
        }
       /// <summary>
       /// 客户地址
       /// </summary>
       private string CustAddr;

        /// <summary>
        /// The class keeps cityName, districtName and custAddr as three strings and never joins
        /// them.
        /// </summary>
        public string custAddr
        {
          get{return CustAddr;}
          set{CustAddr = value;}
        }
       /// <summary>
       /// 客户电话
       /// </summary>
       private string TelNoFir;

        /// <summary>
        /// The phone number, its extension and the mobile number are kept apart, so a caller who
        /// needs a full landline number must join telNoFir and telNoFirExt. Because nothing
        /// converts these values to numbers, any leading zeros are kept.
        /// </summary>
        public string telNoFir
        {
          get{return TelNoFir;}
          set{TelNoFir = value;}
        }
       /// <summary>
       /// 客户分机
       /// </summary>
       private string TelNoFirExt;

        public string telNoFirExt
        {
          get{return TelNoFirExt;}
          set{TelNoFirExt = value;}
        }
       /// <summary>
       /// 客户手机
       /// </summary>
       private string TelNoSec;

        public string telNoSec
        {
          get{return TelNoSec;}
          set{TelNoSec = value;}
        }
       /// <summary>
       /// 商品码
       /// </summary>
       private string ItemCode;

        /// <summary>
        /// itemCode and supItemCode are independent strings. Either one may be null while the other
        /// is set.
        /// </summary>
        public string itemCode
        {
          get{return ItemCode;}
          set{ItemCode = value;}
        }
       /// <summary>
       /// 供应商商品码
       /// </summary>
       private string SupItemCode;

        public string supItemCode
        {
          get{return SupItemCode;}
          set{SupItemCode = value;}
        }
       /// <summary>
       /// 商品名称
       /// </summary>
       private string ItemName;

        public string itemName
        {
          get{return ItemName;}
          set{ItemName = value;}
        }
       /// <summary>
       /// 商品数量
       /// </summary>
       private string CommdtyCnt;

        /// <summary>
        /// The count is text. A value such as "2" must be parsed before any arithmetic, and a
        /// non-numeric value is not rejected here.
        /// </summary>
        public string commdtyCnt
        {
          get{return CommdtyCnt;}
          set{CommdtyCnt = value;}
        }
       /// <summary>
       /// 大类GB2009
       /// </summary>
       private string CmmdtyHierrarchy;

        /// <summary>
        /// This category code and gbCode are separate fields, and the class never copies one into
        /// the other.
        /// </summary>
        public string cmmdtyHierrarchy
        {
          get{return CmmdtyHierrarchy;}
          set{CmmdtyHierrarchy = value;}
        }
       /// <summary>
       /// 组织机构编码
       /// </summary>
       private string OrgCode;

        /// <summary>
        /// orgCode with orgName and shopCode with shopName are two separate code and name pairs.
        /// Setting a code does not fill in its name.
        /// </summary>
        public string orgCode
        {
          get{return OrgCode;}
          set{OrgCode = value;}
        }
       /// <summary>
       /// 组织机构名称
       /// </summary>
       private string OrgName;

        public string orgName
        {
          get{return OrgName;}
          set{OrgName = value;}
        }
       /// <summary>
       /// 店铺编码
       /// </summary>
       private string ShopCode;

        public string shopCode
        {
          get{return ShopCode;}
          set{ShopCode = value;}
        }
       /// <summary>
       /// 店铺名称
       /// </summary>
       private string ShopName;

        public string shopName
        {
          get{return ShopName;}
          set{ShopName = value;}
        }
       /// <summary>
       /// 购买日期
       /// </summary>
       private string BuyDate;

        /// <summary>
        /// buyDate and the four date fields after it are strings with no shared format imposed
        /// here. Ordering them, for example checking that completDttm comes after dleiverDttm,
        /// requires parsing each one first.
        /// </summary>
        public string buyDate
        {
          get{return BuyDate;}
          set{BuyDate = value;}
        }
       /// <summary>
       /// 要求送到日期
       /// </summary>
       private string ApplDleiverDttm;

        public string applDleiverDttm
        {
          get{return ApplDleiverDttm;}
          set{ApplDleiverDttm = value;}
        }
       /// <summary>
       /// 送到日期
       /// </summary>
       private string DleiverDttm;

        public string dleiverDttm
        {
          get{return DleiverDttm;}
          set{DleiverDttm = value;}
        }
       /// <summary>
       /// 要求安装日期
       /// </summary>
       private string ApplInstDttm;

        public string applInstDttm
        {
          get{return ApplInstDttm;}
          set{ApplInstDttm = value;}
        }
       /// <summary>
       /// 完工日期
       /// </summary>
       private string CompletDttm;

        public string completDttm
        {
          get{return CompletDttm;}
          set{CompletDttm = value;}
        }
       /// <summary>
       /// 发票号
       /// </summary>
       private string InnerNo;

        public string innerNo
        {
          get{return InnerNo;}
          set{InnerNo = value;}
        }
       /// <summary>
       /// 外部订单号
       /// </summary>
       private string OuterNo;

        public string outerNo
        {
          get{return OuterNo;}
          set{OuterNo = value;}
        }
       /// <summary>
       /// 发票数量
       /// </summary>
       private string InvoiceNum;

        public string invoiceNum
        {
          get{return InvoiceNum;}
          set{InvoiceNum = value;}
        }
       /// <summary>
       /// 销售金额
       /// </summary>
       private string SalesAmt;

        /// <summary>
        /// Money values such as salesAmt and chargeAmt are strings, so this class does no rounding
        /// or decimal handling. A value such as "19.99" parses exactly into decimal but not into
        /// double.
        /// </summary>
        public string salesAmt
        {
          get{return SalesAmt;}
          set{SalesAmt = value;}
        }
       /// <summary>
       /// 平邮安装方式
       /// </summary>
       private string FlatInstWay;

        /// <summary>
        /// The install method is free text, and this class lists no allowed values for it.
        /// </summary>
        public string flatInstWay
        {
          get{return FlatInstWay;}
          set{FlatInstWay = value;}
        }
       /// <summary>
       /// 是否远距离Y/N
       /// </summary>
       private string LongDistance;

        /// <summary>
        /// The Y/N flag is a string, not a bool. Any other text, an empty string or null is kept
        /// unchanged and counts as neither Y nor N.
        /// </summary>
        public string longDistance
        {
          get{return LongDistance;}
          set{LongDistance = value;}
        }
       /// <summary>
       /// 安装卡号
       /// </summary>
       private string InstCardId;

        public string instCardId
        {
          get{return InstCardId;}
          set{InstCardId = value;}
        }
       /// <summary>
       /// 授权书编号
       /// </summary>
       private string VenderAuthorId;

        public string venderAuthorId
        {
          get{return VenderAuthorId;}
          set{VenderAuthorId = value;}
        }
       /// <summary>
       /// 工程师姓名记录
       /// </summary>
       private string EngineerName;

        public string engineerName
        {
          get{return EngineerName;}
          set{EngineerName = value;}
        }
       /// <summary>
       /// 用料编码
       /// </summary>
       private string MaterialCode;

        public string materialCode
        {
          get{return MaterialCode;}
          set{MaterialCode = value;}
        }
       /// <summary>
       /// 材料数量
       /// </summary>
       private string MaterIalCnt;

        /// <summary>
        /// The material count belongs with materialCode only because both sit in this object. One
        /// instance holds one code and one count.
        /// </summary>
        public string materIalCnt
        {
          get{return MaterIalCnt;}
          set{MaterIalCnt = value;}
        }
       /// <summary>
       /// 收费金额
       /// </summary>
       private string ChargeAmt;

        public string chargeAmt
        {
          get{return ChargeAmt;}
          set{ChargeAmt = value;}
        }
       /// <summary>
       /// 平邮是否要求即时返册； 平邮返回原单，O:是，I:否
       /// </summary>
       private string SalesOrd;

        public string salesOrd
        {
          get{return SalesOrd;}
          set{SalesOrd = value;}
        }
       /// <summary>
       /// 厂商备注
       /// </summary>
       private string SrvComment;

        public string srvComment
        {
          get{return SrvComment;}
          set{SrvComment = value;}
        }
       /// <summary>
       /// 最后更新时间
       /// </summary>
       private string LastUpdateTime;

        /// <summary>
        /// The last update time is text, so finding the newer of two records means parsing both.
        /// String order gives the right answer only when both values use one fixed-width layout.
        /// </summary>
        public string lastUpdateTime
        {
          get{return LastUpdateTime;}
          set{LastUpdateTime = value;}
        }
       /// <summary>
       /// 平邮单申请是否预约人工登记，S:是，D:否
       /// </summary>
       private string InstalledId;

        /// <summary>
        /// Holds the S/D flag as text. As with the other letter flags, null or an unlisted letter
        /// passes through unchanged.
        /// </summary>
        public string installedId
        {
          get{return InstalledId;}
          set{InstalledId = value;}
        }
       /// <summary>
       /// GB2009
       /// </summary>
       private string GbCode;

        public string gbCode
        {
          get{return GbCode;}
          set{GbCode = value;}
        }
       /// <summary>
       /// 字段标识
       /// Y代表有值，N代表无值
       /// </summary>
       private string InformationFlag;

        /// <summary>
        /// The flag is kept as its letter. Nothing in this class derives it from the other fields,
        /// so a caller must keep Y or N consistent with them.
        /// </summary>
        public string informationFlag
        {
          get{return InformationFlag;}
          set{InformationFlag = value;}
        }
    }
}
