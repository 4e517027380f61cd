/*
 * Maps each row of the dbo.HCTECAppliedIndex table to an HCTECAppliedIndex object for LINQ to SQL.
 * The object holds an identity key, a goods identifier and three integer columns. Every setter
 * skips unchanged values, then raises PropertyChanging, stores the field and raises
 * PropertyChanged with the property name. Because Storage names the private fields, rows loaded
 * from the database fill those fields directly and fire no events.
 */
namespace rendaNix
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HCTECAppliedIndex")]
    public class HCTECAppliedIndex : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by all properties. The changing notification carries an empty
        /// name, so listeners learn only that some column is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private string _GoodsID;
        
        private int _ECType;
        
        private int _AppliedStatus;
        
        private int _GoodsSort;

        /// <summary>
        /// A new object starts with every int at 0 and GoodsID null. Id stays 0 until an insert,
        /// when AutoSync.OnInsert copies the database-assigned identity back into _Id.
        /// </summary>
        public HCTECAppliedIndex()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Equal values return before either event, so assigning Id 5 when it is already 5
                // tells no tracker of a change.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string GoodsID
        {
            get
            {
                return this._GoodsID;
            }
            set
            {
                // For strings, != compares contents, so a different string object with the same
                // characters counts as unchanged.
                if ((this._GoodsID != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsID = value;
                    this.SendPropertyChanged("GoodsID");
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppliedStatus", DbType="Int NOT NULL")]
        public int AppliedStatus
        {
            get
            {
                return this._AppliedStatus;
            }
            set
            {
                if ((this._AppliedStatus != value))
                {
                    this.SendPropertyChanging();
                    this._AppliedStatus = value;
                    this.SendPropertyChanged("AppliedStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsSort", DbType="Int NOT NULL")]
        public int GoodsSort
        {
            get
            {
                return this._GoodsSort;
            }
            set
            {
                if ((this._GoodsSort != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsSort = value;
                    this.SendPropertyChanged("GoodsSort");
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
        
        /// <summary>
        /// This runs after the field is stored, so a handler that reads the named property sees the
        /// new value.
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
