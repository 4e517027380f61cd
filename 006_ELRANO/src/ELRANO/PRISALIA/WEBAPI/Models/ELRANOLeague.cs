/*
 * Maps dbo.ELRANOLeague rows for LINQ to SQL. Each row links a FromShopNumber to a
 * FriendShopNumber and stores the friend shop's name, keeper and phone along with the time of the
 * operation. Setters skip equal values; otherwise they bracket the write with PropertyChanging and
 * PropertyChanged so a DataContext can track changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    /// <summary>
    /// 业商宝 
    /// 联盟关系表
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANOLeague")]
	public class ELRANOLeague : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private int _FromShopNumber;
		
		private int _FriendShopNumber;
		
		private string _FriendShopName;
		
		private string _FriendShopKeeper;
		
		private string _FriendPhone;
		
		private System.DateTime _OperationDate;
		
    public ELRANOLeague()
    {
    }
		
		/// <summary>
		/// Only ID is the key, so the mapping does not stop two rows from holding the same
		/// FromShopNumber and FriendShopNumber pair. Nothing here makes a link from one shop to
		/// another imply the reverse link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="NVarChar(32) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromShopNumber", DbType="Int NOT NULL")]
		public int FromShopNumber
		{
			get
			{
				return this._FromShopNumber;
			}
			set
			{
				if ((this._FromShopNumber != value))
				{
					this.SendPropertyChanging();
					this._FromShopNumber = value;
					this.SendPropertyChanged("FromShopNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendShopNumber", DbType="Int NOT NULL")]
		public int FriendShopNumber
		{
			get
			{
				return this._FriendShopNumber;
			}
			set
			{
				if ((this._FriendShopNumber != value))
				{
					this.SendPropertyChanging();
					this._FriendShopNumber = value;
					this.SendPropertyChanged("FriendShopNumber");
				}
			}
		}
		
		/// <summary>
		/// Friend shop details are held as strings in this row with no mapped association. The
		/// widths are 10 for the shop name, 5 for the keeper and 11 for the phone, and longer
		/// values fail at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendShopName", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FriendShopName
		{
			get
			{
				return this._FriendShopName;
			}
			set
			{
				if ((this._FriendShopName != value))
				{
					this.SendPropertyChanging();
					this._FriendShopName = value;
					this.SendPropertyChanged("FriendShopName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendShopKeeper", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string FriendShopKeeper
		{
			get
			{
				return this._FriendShopKeeper;
			}
			set
			{
				if ((this._FriendShopKeeper != value))
				{
					this.SendPropertyChanging();
					this._FriendShopKeeper = value;
					this.SendPropertyChanged("FriendShopKeeper");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FriendPhone", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string FriendPhone
		{
			get
			{
				return this._FriendPhone;
			}
			set
			{
				if ((this._FriendPhone != value))
				{
					this.SendPropertyChanging();
					this._FriendPhone = value;
					this.SendPropertyChanged("FriendPhone");
				}
			}
		}
		
        /// <summary>
        /// Leaving OperationDate at its default makes the insert fail, since that DateTime is
        /// outside the range the SQL datetime column accepts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationDate", DbType="DateTime NOT NULL")]
		public System.DateTime OperationDate
		{
			get
			{
				return this._OperationDate;
			}
			set
			{
				if ((this._OperationDate != value))
				{
					this.SendPropertyChanging();
					this._OperationDate = value;
					this.SendPropertyChanged("OperationDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising the event when nobody has subscribed, for example when the object was
		/// built with new and no DataContext is tracking it yet.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
