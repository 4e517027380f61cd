/*
 * Holds one exchange record row: the order number it belongs to, an operation object as text, a
 * type code, a product-location code, and two deposits each with its own payment-method code, plus
 * a remark and timestamp. Fields are plain protected storage behind virtual properties.
 */
using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOExchangeRecord object for NHibernate mapped table 'ExchangeRecord'.
	/// </summary>
	public class ELRANOExchangeRecord : ELRANOModelBase
	{
        /// <summary>
        /// Only OperationDate gets a default, the local creation time; the deposits and codes start
        /// at 0 and the strings at null.
        /// </summary>
        public ELRANOExchangeRecord()
        {
            this.OperationDate = DateTime.Now;
        }

		#region Member Variables
        
        protected string _id;
        protected string _orderNumber;
        protected string _operationObject;
        /// <summary>
        /// OperationType and ProductWhere are bare Int32 codes; their meanings are not defined in
        /// this class.
        /// </summary>
        protected Int32 _operationType;
        protected Int32 _productWhere;
        /// <summary>
        /// The two deposits are Single, so an amount such as 199.99 is held as a binary
        /// approximation and may not print back exactly; each is paired with its own Int32
        /// payment-method code.
        /// </summary>
        protected Single _companyDeposit;
        protected Int32 _companyPaymentMethod;
        protected Single _chuanHuoDeposit;
        protected Int32 _chuanHuoPaymentMethod;
        protected string _remark;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
                    
        public virtual string OperationObject
        {
            get { return _operationObject; }
            set { _operationObject = value; }
        }
                    
        public virtual Int32 OperationType
        {
            get { return _operationType; }
            set { _operationType = value; }
        }
                    
        public virtual Int32 ProductWhere
        {
            get { return _productWhere; }
            set { _productWhere = value; }
        }
                    
        public virtual Single CompanyDeposit
        {
            get { return _companyDeposit; }
            set { _companyDeposit = value; }
        }
                    
        public virtual Int32 CompanyPaymentMethod
        {
            get { return _companyPaymentMethod; }
            set { _companyPaymentMethod = value; }
        }
                    
        public virtual Single ChuanHuoDeposit
        {
            get { return _chuanHuoDeposit; }
            set { _chuanHuoDeposit = value; }
        }
                    
        public virtual Int32 ChuanHuoPaymentMethod
        {
            get { return _chuanHuoPaymentMethod; }
            set { _chuanHuoPaymentMethod = value; }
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
