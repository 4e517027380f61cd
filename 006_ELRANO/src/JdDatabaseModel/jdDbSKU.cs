/*
 * Maps one row of the dbo.jdDbSKU table to an object for LINQ to SQL. goodsId and skuId together
 * form a composite primary key, and no column is database-generated, so the caller supplies every
 * value, keys included. The other columns hold the ware id, stock count, price and two long ids.
 * Every setter uses the same guarded sequence: compare, Changing hook, PropertyChanging, write,
 * PropertyChanged with the name, Changed hook. Assigning an equal value is a no-op. Listeners get
 * the property name only after a change, not before.
 */
#pragma warning disable 1591

namespace JdDatabaseModel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.jdDbSKU")]
	public partial class jdDbSKU : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty name serves every PropertyChanging raise from
		/// every jdDbSKU object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _goodsId;
		
		private string _skuId;
		
		private string _wareId;
		
		private int _skuStock;
		
		private long _elranoVersionId;
		
		private long _elranoSerialId;
		
		private long _skuPrice;
		
    #region 可扩展性方法定义
    partial void OnCreated();
    partial void OngoodsIdChanging(string value);
    partial void OngoodsIdChanged();
    partial void OnskuIdChanging(string value);
    partial void OnskuIdChanged();
    partial void OnwareIdChanging(string value);
    partial void OnwareIdChanged();
    partial void OnskuStockChanging(int value);
    partial void OnskuStockChanged();
    partial void OnhctVersionIdChanging(long value);
    partial void OnhctVersionIdChanged();
    partial void OnhctSerialIdChanging(long value);
    partial void OnhctSerialIdChanged();
    partial void OnskuPriceChanging(long value);
    partial void OnskuPriceChanged();
    #endregion
		
		public jdDbSKU()
		{
			// OnCreated runs once per construction and is the only hook not tied to a property.
			OnCreated();
		}
		
		/// <summary>
		/// Both goodsId and skuId carry IsPrimaryKey, so a row is identified by the pair. For
		/// example, two rows may share goodsId if their skuId values differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string goodsId
		{
			get
			{
				return this._goodsId;
			}
			set
			{
				// Only a real change fires the hooks and events; setting the current value again
				// does nothing.
				if ((this._goodsId != value))
				{
					this.OngoodsIdChanging(value);
					this.SendPropertyChanging();
					this._goodsId = value;
					this.SendPropertyChanged("goodsId");
					this.OngoodsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; the setter does not check the 20-character limit or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_skuId", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string skuId
		{
			get
			{
				return this._skuId;
			}
			set
			{
				if ((this._skuId != value))
				{
					this.OnskuIdChanging(value);
					this.SendPropertyChanging();
					this._skuId = value;
					this.SendPropertyChanged("skuId");
					this.OnskuIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wareId", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string wareId
		{
			get
			{
				return this._wareId;
			}
			set
			{
				if ((this._wareId != value))
				{
					this.OnwareIdChanging(value);
					this.SendPropertyChanging();
					this._wareId = value;
					this.SendPropertyChanged("wareId");
					this.OnwareIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as int, while skuPrice and the two ids are long; the setter applies no range check,
		/// so negative stock passes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_skuStock", DbType="Int NOT NULL")]
		public int skuStock
		{
			get
			{
				return this._skuStock;
			}
			set
			{
				if ((this._skuStock != value))
				{
					this.OnskuStockChanging(value);
					this.SendPropertyChanging();
					this._skuStock = value;
					this.SendPropertyChanged("skuStock");
					this.OnskuStockChanged();
				}
			}
		}
		
		/// <summary>
		/// These version and serial ids are plain columns with no association, so a matching
		/// elranoDbVersion row is not required by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elranoVersionId", DbType="BigInt NOT NULL")]
		public long elranoVersionId
		{
			get
			{
				return this._elranoVersionId;
			}
			set
			{
				if ((this._elranoVersionId != value))
				{
					// This property's hooks are named OnhctVersionId, so an implementing partial
					// method must use that name.
					this.OnhctVersionIdChanging(value);
					this.SendPropertyChanging();
					this._elranoVersionId = value;
					this.SendPropertyChanged("elranoVersionId");
					this.OnhctVersionIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike elranoDbSerial, this elranoSerialId is neither a key nor database-generated, so
		/// the caller must set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elranoSerialId", DbType="BigInt NOT NULL")]
		public long elranoSerialId
		{
			get
			{
				return this._elranoSerialId;
			}
			set
			{
				if ((this._elranoSerialId != value))
				{
					this.OnhctSerialIdChanging(value);
					this.SendPropertyChanging();
					this._elranoSerialId = value;
					this.SendPropertyChanged("elranoSerialId");
					this.OnhctSerialIdChanged();
				}
			}
		}
		
		/// <summary>
		/// BigInt whole number with no range check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_skuPrice", DbType="BigInt NOT NULL")]
		public long skuPrice
		{
			get
			{
				return this._skuPrice;
			}
			set
			{
				if ((this._skuPrice != value))
				{
					this.OnskuPriceChanging(value);
					this.SendPropertyChanging();
					this._skuPrice = value;
					this.SendPropertyChanged("skuPrice");
					this.OnskuPriceChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, so a change-tracking listener can record the row's
		/// values as they stood.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's own name, so bound listeners can refresh just
		/// that property.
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
#pragma warning restore 1591
