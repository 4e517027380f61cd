/*
 * Holds one recipient record of a query-feedback reply: contact details, address pieces, and the
 * order and item-line numbers it belongs to. All of these are strings behind plain property
 * accessors over same-named private fields. Nothing is validated, so a phone number or postal code
 * keeps whatever characters were assigned.
 */
namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// 订单收件人回执
    /// </summary>
    public class LogisticsOutsourcetaskQueryFeedBackOrderCustomersRes
    {
        /// <summary>
        /// 收件人移动电话
        /// </summary>
        string MobilePhone;
        /// <summary>
        /// 地址
        /// </summary>
        string Address;
        /// <summary>
        /// 邮政编码
        /// </summary>
        string ZipCode;
        /// <summary>
        /// 名称
        /// </summary>
        string Name;
        /// <summary>
        /// 邮箱
        /// </summary>
        string EMail;
        /// <summary>
        /// 收件人固定电话
        /// </summary>
        string FixedLineTelephone;
        /// <summary>
        /// 苏宁物流单号
        /// </summary>
        string LogisticsOrderId;
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 城市
        /// </summary>
        string City;
        /// <summary>
        /// 国家
        /// </summary>
        string Country;
        /// <summary>
        /// mobilePhone and fixedLineTelephone are separate fields, and either, both or neither may
        /// be set.
        /// </summary>
        public string mobilePhone
		{
		    get{ return MobilePhone;}
		    set{ MobilePhone = value;}
		}
        /// <summary>
        /// The address is a single string. City and country are stored apart from it, and no rule
        /// keeps them consistent.
        /// </summary>
        public string address
		{
		    get{ return Address;}
		    set{ Address = value;}
		}
        public string zipCode
		{
		    get{ return ZipCode;}
		    set{ ZipCode = value;}
		}
        public string name
		{
		    get{ return Name;}
		    set{ Name = value;}
		}
        public string eMail
		{
		    get{ return EMail;}
		    set{ EMail = value;}
		}
        public string fixedLineTelephone
		{
		    get{ return FixedLineTelephone;}
		    set{ FixedLineTelephone = value;}
		}
        /// <summary>
        /// logisticsOrderId together with itemNumber links this recipient to an order and one of
        /// its item lines. Nothing here checks that such a pair exists.
        /// </summary>
        public string logisticsOrderId
		{
		    get{ return LogisticsOrderId;}
		    set{ LogisticsOrderId = value;}
		}
        public string itemNumber
		{
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        public string city
		{
		    get{ return City;}
		    set{ City = value;}
		}
        public string country
		{
		    get{ return Country;}
		    set{ Country = value;}
		}
        /// <summary>
        /// The empty constructor leaves all fields null.
        /// </summary>
        public LogisticsOutsourcetaskQueryFeedBackOrderCustomersRes()
        {
        }
    }
}
