/*
 * Holds one operation log row: the shop and company numbers, an order number and goods ID as
 * strings, a type code, the acting person as an Int32, an operation object and its phone as text,
 * two spare Int32 parameters, a remark and a timestamp. Values sit in protected backing fields
 * behind virtual properties with no validation.
 */
using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOOperationRecord object for NHibernate mapped table 'OperationRecord'.
	/// </summary>
	public class ELRANOOperationRecord : ELRANOModelBase
	{

        /// <summary>
        /// Only OperationDate is set, to the local creation time; numeric fields start at 0 and
        /// strings at null, so an unset order number or goods ID reads as null.
        /// </summary>
        public ELRANOOperationRecord()
        {
            this.OperationDate = DateTime.Now;
        }
        #region Member Variables
        
        protected string _id;
        protected Int32 _shopNumber;
        protected Int32 _companyNumber;
        protected string _orderNumber;
        protected string _goodsID;
        protected Int32 _operationType;
        /// <summary>
        /// The acting person is an Int32, the same type as ELRANOLoginUser.Account, whereas the
        /// operation object is free text with a separate phone string.
        /// </summary>
        protected Int32 _operationPerson;
        protected string _operationObject;
        protected string _operationObjectPhone;
        /// <summary>
        /// OperationParam1 and OperationParam2 are untyped Int32 slots; this class assigns them no
        /// meaning, and unset ones read as 0, which cannot be told apart from a stored 0.
        /// </summary>
        protected Int32 _operationParam1;
        protected Int32 _operationParam2;
        protected string _remark;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual Int32 ShopNumber
        {
            get { return _shopNumber; }
            set { _shopNumber = value; }
        }
                    
        public virtual Int32 CompanyNumber
        {
            get { return _companyNumber; }
            set { _companyNumber = value; }
        }
                    
        public virtual string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
                    
        public virtual string GoodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
                    
        public virtual Int32 OperationType
        {
            get { return _operationType; }
            set { _operationType = value; }
        }
                    
        public virtual Int32 OperationPerson
        {
            get { return _operationPerson; }
            set { _operationPerson = value; }
        }
                    
        public virtual string OperationObject
        {
            get { return _operationObject; }
            set { _operationObject = value; }
        }
                    
        public virtual string OperationObjectPhone
        {
            get { return _operationObjectPhone; }
            set { _operationObjectPhone = value; }
        }
                    
        public virtual Int32 OperationParam1
        {
            get { return _operationParam1; }
            set { _operationParam1 = value; }
        }
                    
        public virtual Int32 OperationParam2
        {
            get { return _operationParam2; }
            set { _operationParam2 = value; }
        }
                    
        public virtual string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
