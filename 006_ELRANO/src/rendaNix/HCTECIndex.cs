/*
 * Maps each row of dbo.HCTECIndex to an HCTECIndex object for LINQ to SQL: a 64-bit identity key,
 * four required string columns and two bit flags. Each setter compares the new value with its
 * field and acts only when they differ. It then raises PropertyChanging, stores the value and
 * raises PropertyChanged with the property name, which lets a tracking DataContext capture the old
 * value before it is replaced. The column attributes point Storage at the private fields, so
 * loaded rows fill the fields directly and fire no change events.
 */
namespace rendaNix
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HCTECIndex")]
    public class HCTECIndex : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance serves every property because the changing notification is sent with an
        /// empty name. Per-property detail arrives only through PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _ID;
        
        private string _GoodsID;
        
        private string _ECID;
        
        private int _ECType;
        
        private string _GoodsName;
        
        private string _ECChildID;
        
        private bool _GoodsIsSelling;
        
        private bool _GoodsIsDelete;

        /// <summary>
        /// A new object starts with ID 0, both flags false and all four strings null. Those strings
        /// map to NOT NULL columns, so they need values before the row is inserted.
        /// </summary>
        public HCTECIndex()
        {
        }
        
        /// <summary>
        /// The key is a BigInt identity, hence a long rather than an int. The database assigns it,
        /// and AutoSync.OnInsert reads it back into _ID after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning 7 over 7 returns here before either event fires.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(35) limits the value to 35 characters, and CanBeNull=false marks null as
        /// invalid for this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsID", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// ECID and ECChildID below share the same NVarChar(20) NOT NULL mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string ECID
        {
            get
            {
                return this._ECID;
            }
            set
            {
                if ((this._ECID != value))
                {
                    this.SendPropertyChanging();
                    this._ECID = value;
                    this.SendPropertyChanged("ECID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECType", DbType="Int NOT NULL")]
        public int ECType
        {
            get
            {
                return this._ECType;
            }
            set
            {
                if ((this._ECType != value))
                {
                    this.SendPropertyChanging();
                    this._ECType = value;
                    this.SendPropertyChanged("ECType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string GoodsName
        {
            get
            {
                return this._GoodsName;
            }
            set
            {
                if ((this._GoodsName != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsName = value;
                    this.SendPropertyChanged("GoodsName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECChildID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string ECChildID
        {
            get
            {
                return this._ECChildID;
            }
            set
            {
                if ((this._ECChildID != value))
                {
                    this.SendPropertyChanging();
                    this._ECChildID = value;
                    this.SendPropertyChanged("ECChildID");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so the column has exactly two states and no
        /// unknown value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsIsSelling", DbType="Bit NOT NULL")]
        public bool GoodsIsSelling
        {
            get
            {
                return this._GoodsIsSelling;
            }
            set
            {
                // Going from false to true fires both events once. Setting false again when the
                // field is already false fires none.
                if ((this._GoodsIsSelling != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsIsSelling = value;
                    this.SendPropertyChanged("GoodsIsSelling");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsIsDelete", DbType="Bit NOT NULL")]
        public bool GoodsIsDelete
        {
            get
            {
                return this._GoodsIsDelete;
            }
            set
            {
                if ((this._GoodsIsDelete != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsIsDelete = value;
                    this.SendPropertyChanged("GoodsIsDelete");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is raised while the old value is still in the field, so a listener can read the
        /// before-state.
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
        /// property name, unlike the shared changing arguments.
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
