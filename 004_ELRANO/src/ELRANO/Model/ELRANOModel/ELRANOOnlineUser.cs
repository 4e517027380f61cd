using System;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOOnlineUser object for NHibernate mapped table 'OnlineUser'.
	/// </summary>
	public class ELRANOOnlineUser
	{
		#region Member Variables
        
        /// <summary>
        /// Does not derive from ELRANOModelBase and has no constructor defaults.
        /// </summary>
        protected string _id;
        /// <summary>
        /// Text here, while other records keep the login ID as an integer.
        /// </summary>
        protected string _loginID;
        protected Int32 _type;
      
		#endregion
        #region Public Properties
           
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }
                    
        public virtual string LoginID
        {
            get { return _loginID; }
            set { _loginID = value; }
        }
                    
        public virtual Int32 Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion
     
	}
}
