/*
 * Shop entity: number, order and level, keeper name and phone, company number and name, address
 * split into city, district, market and floor, a Single coefficient, email, dates, and Int32 flags
 * for this-shop, status and credit. DisplayName attributes give each property a Chinese label for
 * UI or reflection readers, and the class itself enforces no rules.
 */
using System;
using ELRANO.Model.Request;
using System.ComponentModel;
namespace ELRANO.Model.ELRANOModel
{
    /// <summary>
	/// ELRANOShop object for NHibernate mapped table 'Shop'.
	/// </summary>
    public class ELRANOShop : ELRANOModelBase
    {
        /// <summary>
        /// Registration and operation dates both start at the local creation time; every Int32
        /// starts at 0, including Number, so an unassigned shop number reads as 0.
        /// </summary>
        public ELRANOShop()
        {
            this.RegisterDate = DateTime.Now;
            this.OperationDate = DateTime.Now;
        }

        #region Member Variables
        /// <summary>
        /// 店铺编号
        /// </summary>
        [DisplayName("店铺编号")]
        public virtual Int32 Number { get; set; }
        /// <summary>
        /// 店铺次序
        /// </summary>
        [DisplayName("店铺次序")]
        public virtual Int32 ShopOrder { get; set; }
        /// <summary>
        /// 店铺名称
        /// </summary>
        [DisplayName("店铺名称")] 
        public virtual string ShopName { get; set; }
        /// <summary>
        /// 级别
        /// </summary> 
        [DisplayName("级别")]
        public virtual Int32 ShopLevel { get; set; }
        /// <summary>
        /// 店主姓名
        /// </summary>
        [DisplayName("店主姓名")]
        public virtual string ShopkeeperName
        {
            get;
            set;
        }
        /// <summary>
        /// 店主电话
        /// </summary>
        [DisplayName("店主电话")]
        public virtual string ShopkeeperPhone
        {
            get;
            set;
        }
        /// <summary>
        /// 公司编号
        /// </summary>
        [DisplayName("公司编号")]
        public virtual Int32 CompanyNumber
        {
            // Both CompanyNumber and CompanyName are stored, with nothing here keeping the name in
            // step with the number.
            get;
            set;
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DisplayName("公司名称")]
        public virtual string CompanyName
        {
            get;
            set;
        }
        /// <summary>
        /// 城市
        /// </summary>
        [DisplayName("城市")]
        public virtual string AddrCity
        {
            // The address is four separate strings; any one may be null when unset.
            get;
            set;
        }
        /// <summary>
        /// 区域
        /// </summary>
        [DisplayName("区域")]
        public virtual string AddrDistrict
        {
            get;
            set;
        }
        /// <summary>
        /// 商场
        /// </summary>
         [DisplayName("商场")]
        public virtual string AddrMarket
        {
            get;
            set;
        }
        /// <summary>
        /// 楼层
        /// </summary>
        [DisplayName("楼层")]
        public virtual string AddrFloor
        {
            get;
            set;
        }
        /// <summary>
        /// 店铺系数
        /// </summary>
        [DisplayName("店铺系数")]
        public virtual Single ShopCoefficient
        {
            // Single, so a coefficient such as 1.1 is held as a close binary approximation rather
            // than exactly.
            get;
            set;
        }
        [DisplayName("操作日期")]
        public virtual String ShopEmail
        {
            get;
            set;
        }
         /// <summary>
        /// 注册日期
        /// </summary>
         [DisplayName("注册日期")]
        public virtual DateTime RegisterDate
        {
            get;
            set;
        }
        /// <summary>
        /// 操作日期
        /// </summary>
         [DisplayName("操作日期")]
        public virtual DateTime OperationDate
        {
            get;
            set;
        }
        /// <summary>
        /// 本店
        /// </summary>
        [DisplayName("本店")]
        public virtual Int32 IsThisShop
        {
            // An Int32 flag, not bool; values other than 0 and 1 are not rejected here.
            get;
            set;
        }
        /// <summary>
        /// 店铺状态
        /// </summary>
        [DisplayName("店铺状态")]
        public virtual  Int32 ShopStatus
        {
            // Status code as a raw Int32 with no defined values in this class.
            get;
            set;
        }
        /// <summary>
        /// 信誉
        /// </summary>
        [DisplayName("信誉")]
        public virtual Int32 Credit
        {
            // Credit is a whole Int32 score, starting at 0 on a new instance.
            get;
            set;
        }

        #endregion
      
    }
}
