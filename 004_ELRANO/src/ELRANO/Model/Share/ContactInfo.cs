using System.Data.SqlClient;
namespace ELRANO.Model.Share
{
    /// <summary>
    /// 商家、企业概要信息类
    /// </summary>
    public class ContactInfo
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        public string companyname { get; set; }

        /// <summary>
        /// 老板姓名
        /// </summary>
        public string shopkeepername { get; set; }

        /// <summary>
        /// 老板电话
        /// </summary>
        public string shopkeeperphone { get; set; }

        /// <summary>
        /// 企业地址
        /// </summary>
        public string addr { get; set; }

        /// <summary>
        /// 企业详细信息
        /// </summary>
        public string shopname { get; set; }

       
    }
}
