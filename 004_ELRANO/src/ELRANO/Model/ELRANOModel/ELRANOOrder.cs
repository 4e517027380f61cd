using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOOrder object.
	/// </summary>
	public class ELRANOOrder
	{
		#region Member Variables
     

        /// <summary>
        /// 订单号
        /// </summary>
        public virtual string OrderNumber
        {
            // Text key shared with the exchange, operation and delivery records.
            get;
            set;
        }
        /// <summary>
        /// 订单类型
        /// </summary>
        public virtual Int32 OrderType
        {
            // Integer codes; their values are set elsewhere.
            get;
            set;
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        public virtual Int32 OrderState
        {
            get;
            set;
        }
        /// <summary>
        /// 公司编号
        /// </summary>
        public virtual Int32 CompanyNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 店铺编号
        /// </summary>
        public virtual Int32 ShopNumber
        {
            get;
            set;
        }
        /// <summary>
        /// 定货人
        /// </summary>
        public virtual Int32 OrderedAccount
        {
            get;
            set;
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public virtual DateTime OperationDate
        {
            // No constructor here, so this stays DateTime.MinValue until set.
            get;
            set;
        }
		#endregion
	}

  
}
