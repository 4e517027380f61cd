/*
 * Records that one owner, identified by an Int32 number, collected one goods item identified by a
 * string ID, with the time of the action; the class only holds values in protected backing fields
 * behind virtual properties.
 */
using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOCollectionGoods object for NHibernate mapped table 'OrderRecord'.
	/// </summary>
	public class ELRANOCollectionGoods : ELRANOModelBase
	{

        /// <summary>
        /// Stamps OperationDate with local DateTime.Now at construction, so a new record carries
        /// its creation time unless a caller overwrites it.
        /// </summary>
        public ELRANOCollectionGoods()
        {
            this.OperationDate = DateTime.Now;
        }
		#region Member Variables
        
        protected string _id;
        protected Int32 _collectionOwnerID;
        protected string _goodsID;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual Int32 CollectionOwnerID
        {
            get { return _collectionOwnerID; }
            set { _collectionOwnerID = value; }
        }
                    
        public virtual string GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
