/*
 * Maps one row of the dbo.elranoDbSerial table to an object for LINQ to SQL, with four private
 * fields backing four column properties. The database assigns the key through an identity column.
 * Each setter follows the same order: it checks whether the value changed, runs the partial
 * Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with the
 * property name, then runs the Changed hook. Calls to partial hooks that have no implementing
 * declaration do nothing.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.elranoDbSerial")]
	public partial class elranoDbSerial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn only that this object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _elranoSerialId;
		
		private string _elranoProdName;
		
		private string _jdCatId;
		
		private string _adContent;
		
    #region 可扩展性方法定义
    partial void OnCreated();
    partial void OnhctSerialIdChanging(long value);
    partial void OnhctSerialIdChanged();
    partial void OnhctProdNameChanging(string value);
    partial void OnhctProdNameChanged();
    partial void OnjdCatIdChanging(string value);
    partial void OnjdCatIdChanged();
    partial void OnadContentChanging(string value);
    partial void OnadContentChanged();
    #endregion
		
		public elranoDbSerial()
		{
			// OnCreated is a partial hook, so any per-instance setup must go in an implementing
			// partial declaration.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity and it is
		/// read back into this field after insert; until then the field holds the long default 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elranoSerialId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public long elranoSerialId
		{
			get
			{
				return this._elranoSerialId;
			}
			set
			{
				// Assigning the value already held raises no events and skips both hooks.
				if ((this._elranoSerialId != value))
				{
					// The hooks for this property are named OnhctSerialId, not after the property,
					// so an implementing partial method must use those names.
					this.OnhctSerialIdChanging(value);
					this.SendPropertyChanging();
					this._elranoSerialId = value;
					this.SendPropertyChanged("elranoSerialId");
					this.OnhctSerialIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither null nor the 50-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elranoProdName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string elranoProdName
		{
			get
			{
				return this._elranoProdName;
			}
			set
			{
				// For strings != compares contents, so assigning an equal but distinct string
				// instance changes nothing.
				if ((this._elranoProdName != value))
				{
					this.OnhctProdNameChanging(value);
					this.SendPropertyChanging();
					this._elranoProdName = value;
					this.SendPropertyChanged("elranoProdName");
					this.OnhctProdNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jdCatId", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string jdCatId
		{
			get
			{
				return this._jdCatId;
			}
			set
			{
				if ((this._jdCatId != value))
				{
					this.OnjdCatIdChanging(value);
					this.SendPropertyChanging();
					this._jdCatId = value;
					this.SendPropertyChanged("jdCatId");
					this.OnjdCatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adContent", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string adContent
		{
			get
			{
				return this._adContent;
			}
			set
			{
				if ((this._adContent != value))
				{
					this.OnadContentChanging(value);
					this.SendPropertyChanging();
					this._adContent = value;
					this.SendPropertyChanged("adContent");
					this.OnadContentChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a change-tracking listener still sees the old
		/// values.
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
				// A new args object per call carries the property name, unlike the shared empty
				// one used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
