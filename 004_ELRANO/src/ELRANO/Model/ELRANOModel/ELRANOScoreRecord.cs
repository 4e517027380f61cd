/*
 * Holds one score change for a login number: a type code, an amount, a remainder value, a remark,
 * a text parameter and a timestamp, all in protected fields behind virtual properties.
 */
using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOScoreRecord object for NHibernate mapped table 'ScoreRecord'.
	/// </summary>
	public class ELRANOScoreRecord : ELRANOModelBase
	{
        /// <summary>
        /// Unlike the other record classes here, the empty constructor sets no date, so
        /// OperationDate stays DateTime.MinValue until assigned.
        /// </summary>
        public ELRANOScoreRecord() { }
		#region Member Variables
        
        protected string _id;
        protected Int32 _loginID;
        protected Int32 _type;
        protected Int32 _amount;
        /// <summary>
        /// Remainder is stored as given and never computed from Amount here, so a caller must write
        /// both consistently.
        /// </summary>
        protected Int32 _remainder;
        protected string _remark;
        /// <summary>
        /// The parameter is a string, unlike the two Int32 parameters of ELRANOOperationRecord.
        /// </summary>
        protected string _operationParam;
        protected DateTime _operationDate;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual Int32 LoginID
        {
            get { return _loginID; }
            set { _loginID = value; }
        }
                    
        public virtual Int32 Type
        {
            get { return _type; }
            set { _type = value; }
        }
                    
        public virtual Int32 Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
                    
        public virtual Int32 Remainder
        {
            get { return _remainder; }
            set { _remainder = value; }
        }
                    
        public virtual string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
                    
        public virtual string OperationParam
        {
            get { return _operationParam; }
            set { _operationParam = value; }
        }
                    
        public virtual DateTime OperationDate
        {
            get { return _operationDate; }
            set { _operationDate = value; }
        }
        #endregion
     
	}
}
