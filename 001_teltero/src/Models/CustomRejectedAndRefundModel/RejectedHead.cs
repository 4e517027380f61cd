using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomRejectedAndRefundModel
{
    /// <summary>
    /// RejectedHead Data Structure.
    /// </summary>
    public class RejectedHead
    {

        /// <summary>
        /// 订单号
        /// </summary>
        private string OrderCOde;
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode { get { return this.OrderCOde; } set { this.OrderCOde = value; } }
        /// <summary>
        /// 地址
        /// </summary>
        private string Address;
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get { return this.Address; } set { this.Address = value; } }
        /// <summary>
        /// 姓名
        /// </summary>
        private string Name;
        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get { return this.Name; } set { this.Name = value; } }
        /// <summary>
        /// 电话
        /// </summary>
        private string Telephone;
        /// <summary>
        /// 电话
        /// </summary>
        public string telephone { get { return this.Telephone; } set { this.Telephone = value; } }
        /// <summary>
        /// 邮编
        /// </summary>
        private string PostalCode;
        /// <summary>
        /// 邮编
        /// </summary>
        public string postalCode { get { return this.PostalCode; } set { this.PostalCode = value; } }
    }
}
