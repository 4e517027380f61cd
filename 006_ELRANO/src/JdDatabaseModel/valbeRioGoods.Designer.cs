#pragma warning disable 1591

namespace JdDatabaseModel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.valbeRioGoods")]
	public partial class valbeRioGoods : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _valbeRioId;
		
		private System.DateTime _timeCreate;
		
		private System.DateTime _timeUpdate;
		
		private int _elranoPriority;

		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OncreateChanging();
    partial void OncreateChanged();
    partial void OnupdateChanging();
    partial void OnupdateChanged();
    partial void OnvalbeRioIdChanging(string value);
    partial void OnvalbeRioIdChanged();
    partial void OntimeCreateChanging(System.DateTime value);
    partial void OntimeCreateChanged();
    partial void OntimeUpdateChanging(System.DateTime value);
    partial void OntimeUpdateChanged();
    partial void OnhctPriorityChanging(int value);
    partial void OnhctPriorityChanged();
    #endregion
	
		public valbeRioGoods()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valbeRioId", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string valbeRioId
		{
			get
			{
				return this._valbeRioId;
			}
			set
			{
				if ((this._valbeRioId != value))
				{
					this.OnvalbeRioIdChanging(value);
					this.SendPropertyChanging();
					this._valbeRioId = value;
					this.SendPropertyChanged("valbeRioId");
					this.OnvalbeRioIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timeCreate", DbType="DateTime NOT NULL")]
		public System.DateTime timeCreate
		{
			get
			{
				return this._timeCreate;
			}
			set
			{
				if ((this._timeCreate != value))
				{
					this.OntimeCreateChanging(value);
					this.SendPropertyChanging();
					this._timeCreate = value;
					this.SendPropertyChanged("timeCreate");
					this.OntimeCreateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timeUpdate", DbType="DateTime NOT NULL")]
		public System.DateTime timeUpdate
		{
			get
			{
				return this._timeUpdate;
			}
			set
			{
				if ((this._timeUpdate != value))
				{
					this.OntimeUpdateChanging(value);
					this.SendPropertyChanging();
					this._timeUpdate = value;
					this.SendPropertyChanged("timeUpdate");
					this.OntimeUpdateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elranoPriority", DbType="Int NOT NULL")]
		public int elranoPriority
		{
			get
			{
				return this._elranoPriority;
			}
			set
			{
				if ((this._elranoPriority != value))
				{
					this.OnhctPriorityChanging(value);
					this.SendPropertyChanging();
					this._elranoPriority = value;
					this.SendPropertyChanged("elranoPriority");
					this.OnhctPriorityChanged();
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
#pragma warning restore 1591
