using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOLeague object for NHibernate mapped table 'League'.
	/// </summary>
	public class ELRANOLeague : ELRANOModelBase
	{
        /// <summary>
        /// Operation time defaults to local time at construction.
        /// </summary>
        public ELRANOLeague()
        {
            this.OperationDate = DateTime.Now;
        }

		#region Member Variables
        
        /// <summary>
        /// One alliance link from one shop to a partner shop. The partner's name, keeper and phone
        /// are stored as copies, so they do not follow later changes to the partner's ELRANOShop.
        /// </summary>
        protected string _id;
        /// <summary>
        /// Matches ELRANOShop.Number of the shop that created the link.
        /// </summary>
        protected Int32 _fromShopNumber;
        /// <summary>
        /// Matches ELRANOShop.Number of the partner shop.
        /// </summary>
        protected Int32 _friendShopNumber;
        protected string _friendShopName;
        protected string _friendShopKeeper;
        protected string _friendPhone;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual Int32 FromShopNumber
        {
            get { return _fromShopNumber; }
            set { _fromShopNumber = value; }
        }
                    
        public virtual Int32 FriendShopNumber
        {
            get { return _friendShopNumber; }
            set { _friendShopNumber = value; }
        }
                    
        public virtual string FriendShopName
        {
            get { return _friendShopName; }
            set { _friendShopName = value; }
        }
                    
        public virtual string FriendShopKeeper
        {
            get { return _friendShopKeeper; }
            set { _friendShopKeeper = value; }
        }
                    
        public virtual string FriendPhone
        {
            get { return _friendPhone; }
            set { _friendPhone = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
