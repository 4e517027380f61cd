/*
 * Login account entity whose properties carry DataAnnotations rules that take effect only when
 * something such as Validator.TryValidateObject runs them; the class itself checks nothing.
 * Required on the Int32 and DateTime members always passes, because a non-nullable value type is
 * never null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOLoginUser object for NHibernate mapped table 'LoginUser'.
	/// </summary>
	public class ELRANOLoginUser : ELRANOModelBase
	{
        /// <summary>
        /// RegisterDate and OperationDate both start at the local creation time, from two separate
        /// DateTime.Now calls.
        /// </summary>
        public ELRANOLoginUser()
        {
            this.RegisterDate = DateTime.Now;
            this.OperationDate = DateTime.Now;
        }

		#region Member Variables
        ///<summary>登录编号</summary>
        [Required(ErrorMessage = "必填")]
        public virtual int  Account
        {
            get;
            set;
        }
        ///<summary>登录密码</summary>
        [Required(ErrorMessage="必填")]
        [StringLength(20,ErrorMessage="长度小于20")]
        public virtual string Password
        {
            // StringLength(20) accepts up to 20 characters, the twentieth included.
            get;
            set;
        }
       ///<summary>姓名</summary>
        [Required(ErrorMessage = "必填")]
        [StringLength(5, ErrorMessage = "长度小于5")]
        public virtual string Name
        {
            // StringLength(5) accepts names of up to 5 UTF-16 characters, so a three-character
            // Chinese name passes and a six-character one fails.
            get;
            set;
        }

        ///<summary>登录电话</summary>
        [StringLength(11,ErrorMessage="长度小于11")]
        [Required(ErrorMessage="必填")]
        [RegularExpression(@"^[0-9]{6,11}$",ErrorMessage="必须为电话")]
        public virtual string Phone
        {
            // The pattern allows only 6 to 11 ASCII digits: 123456 passes, while 12345, a leading
            // plus sign or spaces fail.
            get;
            set;
        }
        ///<summary>地址</summary>
        [StringLength(30, ErrorMessage = "长度小于30")]
        [Required(ErrorMessage = "必填")]
         public virtual string  Address 
        {
            get;
            set;
        }
        ///<summary>用户角色</summary>
        [Required(ErrorMessage = "必填")] 
         public virtual Int32 Role 
        {
            get; 
            set; 
        }
        /// <summary>
        /// 注册日期
        /// </summary>
        [Required(ErrorMessage = "必填")]
        public virtual DateTime RegisterDate
        {
            get;
            set;
        }
        /// <summary>
        /// 店铺编号
        /// </summary>
        [Required(ErrorMessage = "必填")]
        public virtual int ShopNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 用户状态
        /// </summary>
        [Required(ErrorMessage = "必填")]
        public virtual Int32 UserState
        {
            get;
            set;
        }
        /// <summary>
        /// 积分
        /// </summary>
        [Required(ErrorMessage = "必填")]
        public virtual Int32 Bonus
        {
            get;
            set;
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        [Required(ErrorMessage = "必填")]
        public virtual DateTime OperationDate
        {
            get;
            set;
        }
        #endregion
     
	}
}
