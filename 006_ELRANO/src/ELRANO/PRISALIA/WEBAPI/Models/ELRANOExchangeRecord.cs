/*
 * Maps dbo.ELRANOExchangeRecord rows for LINQ to SQL; each row logs one operation on an exchange
 * order named by OrderNumber. A row holds an operation object and type, an int code for where the
 * product is, deposit amounts and payment-method codes for the company and for ChuanHuo, a short
 * remark and the time. Properties ignore equal values and raise PropertyChanging before and
 * PropertyChanged after each write, which lets a DataContext track edits. Only ID is the key, and
 * every column is NOT NULL.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    /// <summary>
    ///  业商宝
    /// 兑换记录表
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANOExchangeRecord")]
	public class ELRANOExchangeRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private string _OrderNumber;
		
		private string _OperationObject;
		
		private int _OperationType;
		
		private int _ProductWhere;
		
		private float _CompanyDeposit;
		
		private int _CompanyPaymentMethod;
		
		private float _ChuanHuoDeposit;
		
		private int _ChuanHuoPaymentMethod;
		
		private string _Remark;
		
		private System.DateTime _OperationDate;
		
		public ELRANOExchangeRecord()
		{
		}
		
		/// <summary>
		/// ID is the identity LINQ to SQL uses to match this object to its row. It must be set
		/// before insert to a non-null string of at most 32 characters.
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
		
		/// <summary>
		/// OrderNumber has the same NVarChar(20) width as ELRANOExchangeGoods.OrderNumber, and a
		/// longer value fails at submit.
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
		
		/// <summary>
		/// OperationObject, like Remark, holds at most five characters. SQL Server rejects longer
		/// strings when changes are submitted, and the NOT NULL column rejects null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationObject", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string OperationObject
		{
			get
			{
				return this._OperationObject;
			}
			set
			{
				if ((this._OperationObject != value))
				{
					this.SendPropertyChanging();
					this._OperationObject = value;
					this.SendPropertyChanged("OperationObject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationType", DbType="Int NOT NULL")]
		public int OperationType
		{
			get
			{
				return this._OperationType;
			}
			set
			{
				if ((this._OperationType != value))
				{
					this.SendPropertyChanging();
					this._OperationType = value;
					this.SendPropertyChanged("OperationType");
				}
			}
		}
		
		/// <summary>
		/// ProductWhere, OperationType and the two payment-method fields are bare int codes; this
		/// class defines no values for them and accepts any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductWhere", DbType="Int NOT NULL")]
		public int ProductWhere
		{
			get
			{
				return this._ProductWhere;
			}
			set
			{
				if ((this._ProductWhere != value))
				{
					this.SendPropertyChanging();
					this._ProductWhere = value;
					this.SendPropertyChanged("ProductWhere");
				}
			}
		}
		
		/// <summary>
		/// Real maps to a single-precision float, so amounts are binary approximations with about
		/// seven significant digits. For example, 0.1f is held as roughly 0.100000001, and
		/// 123456.78f comes back as 123456.78125.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyDeposit", DbType="Real NOT NULL")]
		public float CompanyDeposit
		{
			get
			{
				return this._CompanyDeposit;
			}
			set
			{
				// float != treats NaN as unequal to itself, so assigning NaN raises both events on
				// every set, even when the field already holds NaN.
				if ((this._CompanyDeposit != value))
				{
					this.SendPropertyChanging();
					this._CompanyDeposit = value;
					this.SendPropertyChanged("CompanyDeposit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPaymentMethod", DbType="Int NOT NULL")]
		public int CompanyPaymentMethod
		{
			get
			{
				return this._CompanyPaymentMethod;
			}
			set
			{
				if ((this._CompanyPaymentMethod != value))
				{
					this.SendPropertyChanging();
					this._CompanyPaymentMethod = value;
					this.SendPropertyChanged("CompanyPaymentMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuanHuoDeposit", DbType="Real NOT NULL")]
		public float ChuanHuoDeposit
		{
			get
			{
				return this._ChuanHuoDeposit;
			}
			set
			{
				if ((this._ChuanHuoDeposit != value))
				{
					this.SendPropertyChanging();
					this._ChuanHuoDeposit = value;
					this.SendPropertyChanged("ChuanHuoDeposit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuanHuoPaymentMethod", DbType="Int NOT NULL")]
		public int ChuanHuoPaymentMethod
		{
			get
			{
				return this._ChuanHuoPaymentMethod;
			}
			set
			{
				if ((this._ChuanHuoPaymentMethod != value))
				{
					this.SendPropertyChanging();
					this._ChuanHuoPaymentMethod = value;
					this.SendPropertyChanged("ChuanHuoPaymentMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
	    /// <summary>
	    /// OperationDate must be set before insert: the default DateTime is below what the SQL
	    /// datetime column accepts, so submit fails when it is left unset.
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
		/// Uses the static args with no property name, so listeners cannot tell which of the eleven
		/// mapped properties is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the literal property name from each setter, so renaming a property means
		/// renaming the string too; otherwise listeners see a stale name.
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
