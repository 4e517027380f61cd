/*
 * Maps rows of the dbo.HCTECIndex_BAK table to eight properties: five strings, one of which is the
 * primary key ID, and three ints. Each setter first compares the new value with its backing field.
 * Only if they differ does it raise PropertyChanging, write the field, and then raise
 * PropertyChanged with the property's name. The Storage names in the column attributes point LINQ
 * to SQL at the private fields, so the framework can fill them directly when it loads a row.
 */
namespace ELRANO.PRISALIA.WEBAPI.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// Maps to dbo.HCTECIndex_BAK. It uses the same notification pattern as ELRANOMetal, and LINQ
    /// to SQL change tracking relies on PropertyChanging firing before each field is written.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HCTECIndex_BAK")]
    public class HCTECIndex_BAK : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused by every setter, so no object
        /// is allocated per write. PropertyChanging subscribers therefore cannot tell which
        /// property is about to change; only PropertyChanged names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// String fields stay null until a setter or the data context fills them, even though their
        /// columns are declared NOT NULL.
        /// </summary>
        private string _ID;
        
        private string _GoodsID;
        
        private string _ECID;
        
        /// <summary>
        /// The int fields start at 0, so a new, unset entity would submit 0 for ECType, GoodsShop
        /// and ECGoodsStatus.
        /// </summary>
        private int _ECType;
        
        private int _GoodsShop;
        
        private string _GoodsName;
        
        private string _ECChildID;
        
        private int _ECGoodsStatus;
        
        public HCTECIndex_BAK()
        {
        }
        
        /// <summary>
        /// As the primary key, ID is the value LINQ to SQL uses to identify this row in its
        /// identity cache and in the WHERE clause of updates and deletes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // String inequality compares by value and is case-sensitive. Assigning an equal
                // string raises no events, while "a" to "A" does; null to null is also a no-op.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length. The NVarChar(35) limit applies only when the value
        /// reaches the database.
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
        
        /// <summary>
        /// Int columns need no CanBeNull because an int field can never hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECType", DbType="Int NOT NULL")]
        public int ECType
        {
            get
            {
                return this._ECType;
            }
            set
            {
                // The same compare-then-notify order holds here. Writing the current value again
                // leaves the entity unmarked as changed.
                if ((this._ECType != value))
                {
                    this.SendPropertyChanging();
                    this._ECType = value;
                    this.SendPropertyChanged("ECType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsShop", DbType="Int NOT NULL")]
        public int GoodsShop
        {
            get
            {
                return this._GoodsShop;
            }
            set
            {
                if ((this._GoodsShop != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsShop = value;
                    this.SendPropertyChanged("GoodsShop");
                }
            }
        }
        
        /// <summary>
        /// Allows 100 characters, against 20 for ELRANOMetal.GoodsName.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECGoodsStatus", DbType="Int NOT NULL")]
        public int ECGoodsStatus
        {
            get
            {
                return this._ECGoodsStatus;
            }
            set
            {
                if ((this._ECGoodsStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ECGoodsStatus = value;
                    this.SendPropertyChanged("ECGoodsStatus");
                }
            }
        }
        
        /// <summary>
        /// The data context subscribes here when tracking the entity. With no subscribers, setters
        /// just write the field.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Declared protected virtual, so a subclass can override it, but every setter still calls
        /// it before its field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called only after the backing field already holds the new value, so handlers reading the
        /// property see the updated value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, a new args object is built per call so it can carry
                // the property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
