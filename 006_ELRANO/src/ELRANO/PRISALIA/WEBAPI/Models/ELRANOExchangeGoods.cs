/*
 * Maps dbo.ELRANOExchangeGoods rows for LINQ to SQL; each row describes one goods exchange. A row
 * holds a numeric id plus name, address and phone for both the demand side and the supplier side,
 * along with the appointment time and place, the product, the exchange price, the processor, a
 * mark, a state code and an order number. Setters follow one pattern: an equal value is ignored;
 * otherwise PropertyChanging fires while the old value is still in the field, the field is
 * written, and PropertyChanged names the property. Every column is NOT NULL, and only ID is the
 * key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    /// <summary>
    /// 业商宝
    /// 兑换商品表
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANOExchangeGoods")]
	public class ELRANOExchangeGoods : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private int _Demand;
		
		private string _DemandName;
		
		private string _DemandAddress;
		
		private string _DemandPhone;
		
		private int _Supplier;
		
		private string _SupplierName;
		
		private string _SupplierAddress;
		
		private string _SupplierPhone;
		
		private System.DateTime _AppointmentTime;
		
		private string _AppointmentAddress;
		
		private string _ProductID;
		
		private int _ExchangePrice;
		
		private string _Processer;
		
		private string _Mark;
		
		private int _ExchangingState;
		
		private string _OrderNumber;
		
		private System.DateTime _OperationDate;
		
		/// <summary>
		/// The constructor sets nothing, so strings start null and numbers start at zero. Every
		/// string property must be assigned before insert because the NOT NULL columns reject null,
		/// and an int left unset is written as 0.
		/// </summary>
		public ELRANOExchangeGoods()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="NVarChar(32) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the entity unmodified in the change tracker.
				if ((this._ID != value))
				{
					// PropertyChanging is raised before the assignment because a tracking
					// DataContext can take its copy of the original values at this point. Raising
					// it after the write would leave only the new value to copy.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Demand and Supplier are plain ints with no mapped association. The name, address and
		/// phone columns beside them are values stored in this row, and nothing in the mapping
		/// keeps them in step with another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Demand", DbType="Int NOT NULL")]
		public int Demand
		{
			get
			{
				return this._Demand;
			}
			set
			{
				if ((this._Demand != value))
				{
					this.SendPropertyChanging();
					this._Demand = value;
					this.SendPropertyChanged("Demand");
				}
			}
		}
		
		/// <summary>
		/// Only five characters fit here; a six-character name makes SQL Server reject the insert
		/// or update when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandName", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string DemandName
		{
			get
			{
				return this._DemandName;
			}
			set
			{
				if ((this._DemandName != value))
				{
					this.SendPropertyChanging();
					this._DemandName = value;
					this.SendPropertyChanged("DemandName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandAddress", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string DemandAddress
		{
			get
			{
				return this._DemandAddress;
			}
			set
			{
				if ((this._DemandAddress != value))
				{
					this.SendPropertyChanging();
					this._DemandAddress = value;
					this.SendPropertyChanged("DemandAddress");
				}
			}
		}
		
		/// <summary>
		/// The width of 11 limits this string to 11 characters. The setter does not check the
		/// length, so too long a value shows up only at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DemandPhone", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string DemandPhone
		{
			get
			{
				return this._DemandPhone;
			}
			set
			{
				if ((this._DemandPhone != value))
				{
					this.SendPropertyChanging();
					this._DemandPhone = value;
					this.SendPropertyChanged("DemandPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="Int NOT NULL")]
		public int Supplier
		{
			get
			{
				return this._Supplier;
			}
			set
			{
				if ((this._Supplier != value))
				{
					this.SendPropertyChanging();
					this._Supplier = value;
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierAddress", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string SupplierAddress
		{
			get
			{
				return this._SupplierAddress;
			}
			set
			{
				if ((this._SupplierAddress != value))
				{
					this.SendPropertyChanging();
					this._SupplierAddress = value;
					this.SendPropertyChanged("SupplierAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierPhone", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string SupplierPhone
		{
			get
			{
				return this._SupplierPhone;
			}
			set
			{
				if ((this._SupplierPhone != value))
				{
					this.SendPropertyChanging();
					this._SupplierPhone = value;
					this.SendPropertyChanged("SupplierPhone");
				}
			}
		}
		
		/// <summary>
		/// AppointmentTime is NOT NULL, and the default DateTime lies below the range of the SQL
		/// datetime type, so an unset value fails at submit instead of being stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentTime", DbType="DateTime NOT NULL")]
		public System.DateTime AppointmentTime
		{
			get
			{
				return this._AppointmentTime;
			}
			set
			{
				// DateTime != compares ticks only, so a value equal in time but different in Kind
				// raises no events.
				if ((this._AppointmentTime != value))
				{
					this.SendPropertyChanging();
					this._AppointmentTime = value;
					this.SendPropertyChanged("AppointmentTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentAddress", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string AppointmentAddress
		{
			get
			{
				return this._AppointmentAddress;
			}
			set
			{
				if ((this._AppointmentAddress != value))
				{
					this.SendPropertyChanging();
					this._AppointmentAddress = value;
					this.SendPropertyChanged("AppointmentAddress");
				}
			}
		}
		
		/// <summary>
		/// ProductID uses the same NVarChar(20) width as ELRANOCollectionGoods.GoodsID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string ProductID
		{
			get
			{
				return this._ProductID;
			}
			set
			{
				if ((this._ProductID != value))
				{
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		/// <summary>
		/// ExchangePrice is an int, so prices are whole numbers; a fractional amount has to be
		/// rounded or scaled by the caller before it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchangePrice", DbType="Int NOT NULL")]
		public int ExchangePrice
		{
			get
			{
				return this._ExchangePrice;
			}
			set
			{
				if ((this._ExchangePrice != value))
				{
					this.SendPropertyChanging();
					this._ExchangePrice = value;
					this.SendPropertyChanged("ExchangePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Processer", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Processer
		{
			get
			{
				return this._Processer;
			}
			set
			{
				if ((this._Processer != value))
				{
					this.SendPropertyChanging();
					this._Processer = value;
					this.SendPropertyChanged("Processer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mark", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Mark
		{
			get
			{
				return this._Mark;
			}
			set
			{
				if ((this._Mark != value))
				{
					this.SendPropertyChanging();
					this._Mark = value;
					this.SendPropertyChanged("Mark");
				}
			}
		}
		
		/// <summary>
		/// ExchangingState is a bare int code with no enum or check in this class, so any int value
		/// is accepted and stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchangingState", DbType="Int NOT NULL")]
		public int ExchangingState
		{
			get
			{
				return this._ExchangingState;
			}
			set
			{
				if ((this._ExchangingState != value))
				{
					this.SendPropertyChanging();
					this._ExchangingState = value;
					this.SendPropertyChanged("ExchangingState");
				}
			}
		}
		
		/// <summary>
		/// OrderNumber has the same NVarChar(20) width as in ELRANOExchangeRecord, and no
		/// association is mapped. The two tables relate only by matching this value in queries, so
		/// change both widths together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				if ((this._OrderNumber != value))
				{
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
				}
			}
		}
		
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
		
		/// <summary>
		/// A DataContext that tracks this entity subscribes to these events; with no subscribers
		/// the Send methods below do nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add behaviour. It checks for subscribers first because
		/// invoking a null event delegate throws NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the specific
		/// property name, unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
