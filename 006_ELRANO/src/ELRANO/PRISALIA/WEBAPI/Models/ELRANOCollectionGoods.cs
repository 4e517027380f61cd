/*
 * Maps rows of the dbo.ELRANOCollectionGoods table to objects for LINQ to SQL. Each row links an
 * owner number to a goods id and records the time of the operation. Each property setter ignores
 * an unchanged value; otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged. This lets a DataContext tracking the object record the old state and mark the
 * row dirty before SubmitChanges writes it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
    /// <summary>
    /// 业商宝
    /// 商品收藏表
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANOCollectionGoods")]
	public class ELRANOCollectionGoods : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with no property name serves every setter, so raising
		/// PropertyChanging allocates nothing. Handlers learn only that some property of this
		/// object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ID;
		
		private int _CollectionOwnerID;
		
		private string _GoodsID;
		
		private System.DateTime _OperationDate;
		
		public ELRANOCollectionGoods()
		{
		}
		
		/// <summary>
		/// ID is the only key column, so identity tracking and updates go by it. It must be set to
		/// a non-null string of at most 32 characters before the row is inserted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectionOwnerID", DbType="Int NOT NULL")]
		public int CollectionOwnerID
		{
			get
			{
				return this._CollectionOwnerID;
			}
			set
			{
				if ((this._CollectionOwnerID != value))
				{
					this.SendPropertyChanging();
					this._CollectionOwnerID = value;
					this.SendPropertyChanged("CollectionOwnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string GoodsID
		{
			get
			{
				return this._GoodsID;
			}
			set
			{
				if ((this._GoodsID != value))
				{
					this.SendPropertyChanging();
					this._GoodsID = value;
					this.SendPropertyChanged("GoodsID");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
