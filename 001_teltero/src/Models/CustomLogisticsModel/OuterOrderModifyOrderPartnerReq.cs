namespace teltero.Models.CustomLogisticsModel
{
    /// <summary>
    /// A modify partner entry has the same fields as the add partner entry, and the two are kept as
    /// separate types.
    /// </summary>
    public class OuterOrderModifyOrderPartnerReq
    {
        /// <summary>
        /// 商品行号
        /// </summary>
        string ItemNumber;
        /// <summary>
        /// 客户类型
        /// </summary>
        string CustomerType;
        /// <summary>
        /// 客户编码
        /// </summary>
        string CustomerId;
        /// <summary>
        /// 订单用户名
        /// </summary>
        string Name;
        /// <summary>
        /// 地址1
        /// </summary>
        string Address1;
        /// <summary>
        /// 地址2
        /// </summary>
        string Address2;
        /// <summary>
        /// 邮政编码
        /// </summary>
        string ZipCode;
        /// <summary>
        /// 省
        /// </summary>
        string Province;
        /// <summary>
        /// 城市
        /// </summary>
        string City;
        /// <summary>
        /// 区
        /// </summary>
        string District;
        /// <summary>
        /// 镇
        /// </summary>
        string Town;
        /// <summary>
        /// 地区
        /// </summary>
        string Region;
        /// <summary>
        /// 固定电话
        /// </summary>
        string FixedlineTelephone;
        /// <summary>
        /// 移动电话
        /// </summary>
        string MobilePhone;
        /// <summary>
        /// 邮件
        /// </summary>
        string Email;
        /// <summary>
        /// 中转区域
        /// </summary>
        string TransportationZone;
        /// <summary>
        /// 商品行号
        /// </summary>
        public string itemNumber
		{
		    // Matches the item number of a goods line on the order being changed.
		    get{ return ItemNumber;}
		    set{ ItemNumber = value;}
		}
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customerType
		{
		    get{ return CustomerType;}
		    set{ CustomerType = value;}
		}
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerId
		{
		    get{ return CustomerId;}
		    set{ CustomerId = value;}
		}
        /// <summary>
        /// 订单用户名
        /// </summary>
        public string name
		{
		    get{ return Name;}
		    set{ Name = value;}
		}
        /// <summary>
        /// 地址1
        /// </summary>
        public string address1
		{
		    // Address lines 1 and 2 are sent next to the structured province-to-region fields.
		    get{ return Address1;}
		    set{ Address1 = value;}
		}
        /// <summary>
        /// 地址2
        /// </summary>
        public string address2
		{
		    get{ return Address2;}
		    set{ Address2 = value;}
		}
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string zipCode
		{
		    get{ return ZipCode;}
		    set{ ZipCode = value;}
		}
        /// <summary>
        /// 省
        /// </summary>
        public string province
		{
		    get{ return Province;}
		    set{ Province = value;}
		}
        /// <summary>
        /// 城市
        /// </summary>
        public string city
		{
		    get{ return City;}
		    set{ City = value;}
		}
        /// <summary>
        /// 区
        /// </summary>
        public string district
		{
		    get{ return District;}
		    set{ District = value;}
		}
        /// <summary>
        /// 镇
        /// </summary>
        public string town
		{
		    get{ return Town;}
		    set{ Town = value;}
		}
        /// <summary>
        /// 地区
        /// </summary>
        public string region
		{
		    get{ return Region;}
		    set{ Region = value;}
		}
        /// <summary>
        /// 固定电话
        /// </summary>
        public string fixedlineTelephone
		{
		    get{ return FixedlineTelephone;}
		    set{ FixedlineTelephone = value;}
		}
        /// <summary>
        /// 移动电话
        /// </summary>
        public string mobilePhone
		{
		    get{ return MobilePhone;}
		    set{ MobilePhone = value;}
		}
        /// <summary>
        /// 邮件
        /// </summary>
        public string email
		{
		    get{ return Email;}
		    set{ Email = value;}
		}
        /// <summary>
        /// 中转区域
        /// </summary>
        public string transportationZone
		{
		    // The transportation zone is passed through unchanged.
		    get{ return TransportationZone;}
		    set{ TransportationZone = value;}
		}
    }
}
