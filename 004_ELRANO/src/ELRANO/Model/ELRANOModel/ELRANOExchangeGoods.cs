/*
 * Holds one goods exchange between a demand side and a supplier side: each side has an Int32
 * number plus name, address and phone text, followed by the appointment, the product, an integer
 * price, the handler, a note, a state code and an order number. All values live in protected
 * backing fields behind virtual properties with no checks, so any value a caller sets is kept as
 * given.
 */
using System;
using ELRANO.Model.Request;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOExchangeGoods object for NHibernate mapped table 'ExchangeGoods'.
	/// </summary>
	public class ELRANOExchangeGoods : ELRANOModelBase
	{
        /// <summary>
        /// Both AppointmentTime and OperationDate start at the creation time, so an appointment
        /// that is never set reads as that moment rather than DateTime.MinValue; the two
        /// DateTime.Now calls can differ by a few ticks.
        /// </summary>
        public ELRANOExchangeGoods()
        {
            this.AppointmentTime = DateTime.Now;
            this.OperationDate = DateTime.Now;
        }

		#region Member Variables
        
        protected string _id;
        /// <summary>
        /// Demand and Supplier are numbers, while their names, addresses and phones are stored as
        /// separate text beside them; nothing in this class keeps the text in step with the number.
        /// </summary>
        protected Int32 _demand;
        protected string _demandName;
        protected string _demandAddress;
        protected string _demandPhone;
        protected Int32 _supplier;
        protected string _supplierName;
        protected string _supplierAddress;
        protected string _supplierPhone;
        protected DateTime _appointmentTime;
        protected string _appointmentAddress;
        protected string _productID;
        /// <summary>
        /// The exchange price is a whole Int32, so fractional amounts cannot be stored here, unlike
        /// the Single deposits of ELRANOExchangeRecord.
        /// </summary>
        protected Int32 _exchangePrice;
        /// <summary>
        /// Processer is a string, whereas ELRANOOperationRecord keeps its acting person as an
        /// Int32.
        /// </summary>
        protected string _processer;
        protected string _mark;
        /// <summary>
        /// State code as a raw Int32; this class defines no allowed values, and a new instance
        /// starts at 0.
        /// </summary>
        protected Int32 _exchangingState;
        /// <summary>
        /// Links this exchange to its ELRANOExchangeRecord entries by the same order number.
        /// </summary>
        protected string _orderNumber;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual Int32 Demand
        {
            get { return _demand; }
            set { _demand = value; }
        }
                    
        public virtual string DemandName
        {
            get { return _demandName; }
            set { _demandName = value; }
        }
                    
        public virtual string DemandAddress
        {
            get { return _demandAddress; }
            set { _demandAddress = value; }
        }
                    
        public virtual string DemandPhone
        {
            get { return _demandPhone; }
            set { _demandPhone = value; }
        }
                    
        public virtual Int32 Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
        }
                    
        public virtual string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }
                    
        public virtual string SupplierAddress
        {
            get { return _supplierAddress; }
            set { _supplierAddress = value; }
        }
                    
        public virtual string SupplierPhone
        {
            get { return _supplierPhone; }
            set { _supplierPhone = value; }
        }
                    
        public virtual DateTime AppointmentTime
        {
            get { return _appointmentTime; }
            set { _appointmentTime = value; }
        }
                    
        public virtual string AppointmentAddress
        {
            get { return _appointmentAddress; }
            set { _appointmentAddress = value; }
        }
                    
        public virtual string ProductID
        {
            get { return _productID; }
            set { _productID = value; }
        }
                    
        public virtual Int32 ExchangePrice
        {
            get { return _exchangePrice; }
            set { _exchangePrice = value; }
        }
                    
        public virtual string Processer
        {
            get { return _processer; }
            set { _processer = value; }
        }
                    
        public virtual string Mark
        {
            get { return _mark; }
            set { _mark = value; }
        }
                    
        public virtual Int32 ExchangingState
        {
            get { return _exchangingState; }
            set { _exchangingState = value; }
        }
                    
        public virtual string OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
