using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOLoginRecord object for NHibernate mapped table 'LoginRecord'.
	/// </summary>
	public class ELRANOLoginRecord : ELRANOModelBase
	{

        /// <summary>
        /// Login time defaults to local time at construction.
        /// </summary>
        public ELRANOLoginRecord()
        {
            this.OperationDate = DateTime.Now;
        }

		#region Member Variables
        
        protected string _id;
        /// <summary>
        /// Integer account number, the same type as ELRANOLoginUser.Account.
        /// </summary>
        protected Int32 _loginID;
        /// <summary>
        /// Shop name copied at login time, not a link to ELRANOShop.
        /// </summary>
        protected string _shopName;
        /// <summary>
        /// Integer client kind code; its values are set elsewhere.
        /// </summary>
        protected Int32 _client;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        /// <summary>登录用户</summary>
        public virtual Int32 LoginID
        {
            get { return _loginID; }
            set { _loginID = value; }
        }
                    
        public virtual string ShopName
        {
            get { return _shopName; }
            set { _shopName = value; }
        }
                    
        public virtual Int32 Client
        {
            get { return _client; }
            set { _client = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
