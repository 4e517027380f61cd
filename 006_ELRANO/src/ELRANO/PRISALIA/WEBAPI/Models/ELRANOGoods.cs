/*
 * Represents one row of dbo.ELRANOGoods as an object that LINQ to SQL can map and track. Each
 * public property has a Column attribute whose Storage value names the private field it reads and
 * writes. Every setter follows one pattern: compare the new value with the stored one, raise
 * PropertyChanging, assign, then raise PropertyChanged with the property's name. A listener such
 * as a change tracker can therefore copy the entity before its first edit and then learn which
 * property moved. The only state shared between instances is the static changing-event argument.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Data.Linq.Provider;
using System.ComponentModel;

namespace ELRANO.PRISALIA.WEBAPI.Models
{
	/// <summary>
	/// 珠宝管理表
	/// </summary>
	[Table(Name="dbo.ELRANOGoods")]
	public class ELRANOGoods : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This one instance is shared by every entity and every setter, so raising
		/// PropertyChanging allocates nothing. Its property name is empty, so a handler of that
		/// event learns that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This class maps one row of dbo.ELRANOGoods. Every column is NOT NULL, yet the
		/// constructor leaves every string field null. Each string property must be given a value
		/// before the row is inserted.
		/// </summary>
		private string _ID;

		private string _GoodsNumber;

		private string _GoodsName;

		private int _GoodsShopNumber;

		private int _GoodsIsShare;

		private int _LabelPrice;

		private int _BuyPrice;

		private int _SharePrice;

		/// <summary>
		/// This field is a string because its column is NVarChar(30), unlike _MobilePhotoCount,
		/// which maps an Int column. A caller holding a number must turn it into text before
		/// assigning it here.
		/// </summary>
		private string _PCPhotoCount;

		private int _MobilePhotoCount;

		private int _Source;

		private string _SourcePerson;

		private string _StockPerson;

		private int _StockCount;

		/// <summary>
		/// This field starts as DateTime.MinValue (year 1), which is earlier than the lowest value
		/// SQL Server's DateTime type accepts (1753). It must be assigned before the row is
		/// written, and the same holds for _OperationDate.
		/// </summary>
		private System.DateTime _StockDate;

		private int _StockLendCount;

		private int _StockSaleCount;

		/// <summary>
		/// No code in this class derives this count from _StockCount, _StockLendCount or
		/// _StockSaleCount. All four are set independently, and nothing here keeps them consistent
		/// with each other.
		/// </summary>
		private int _StockAvialiableCount;

		private string _GoodsDescription;

		private string _GoodsCertificateNumber;

		private string _GoodsMaterial;

		private string _GoodsStyle;

		private string _GoodsTheme;

		/// <summary>
		/// The float fields map Real columns, which are also single precision. A value therefore
		/// round-trips to the database with the same bits, and the setters compare these values
		/// with exact equality.
		/// </summary>
		private float _GoodsWeight;

		private float _GoodsWidth;

		private float _GoodsThickness;

		private float _GoodsLength;

		private int _GoodsRing;

		private string _GemSpecies;

		private string _GemTransparent;

		private string _GemColor;

		private string _GemOriginalPlace;

		private string _GemMaterialType;

		private string _GemCutGrade;

		/// <summary>
		/// Nothing in this class stamps the operation time, so it stays at its default until a
		/// caller assigns it.
		/// </summary>
		private System.DateTime _OperationDate;

		private int _GoodsSort;

		private string _GemNeatness;

		private float _GemDiameter;

		private float _GemMainWeight;

		private float _GemMateWeight;

		private float _GemGoldenWeight;

		/// <summary>
		/// The constructor leaves every field at its CLR default: strings null, ints and floats 0,
		/// and DateTimes DateTime.MinValue. No events fire, because no setter runs.
		/// </summary>
		public ELRANOGoods()
		{
		}
		
		/// <summary>
		/// ID is the primary key, so LINQ to SQL uses it to identify this row for updates and
		/// deletes. The setter does not check length, so the NVarChar(30) limit is enforced only by
		/// the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal but separate string
				// instance therefore raises no events and does not mark the entity as changed. For
				// example, setting "A1" twice fires the event pair only once.
				if ((this._ID != value))
				{
					// This call must come before the assignment, because a listener that snapshots
					// the entity on this event needs the old value still in place.
					this.SendPropertyChanging();
					this._ID = value;
					// This event is raised after the field holds the new value, so a handler that
					// reads ID sees the update.
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this.SendPropertyChanging();
					this._GoodsNumber = value;
					this.SendPropertyChanged("GoodsNumber");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters, and this setter does not trim or check the
		/// length of the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsName", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Int columns map to int fields with no range check, so any int, including a negative one,
		/// passes through this setter unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsShopNumber", DbType="Int NOT NULL")]
		public int GoodsShopNumber
		{
			get
			{
				return this._GoodsShopNumber;
			}
			set
			{
				if ((this._GoodsShopNumber != value))
				{
					this.SendPropertyChanging();
					this._GoodsShopNumber = value;
					this.SendPropertyChanged("GoodsShopNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsIsShare", DbType="Int NOT NULL")]
		public int GoodsIsShare
		{
			get
			{
				return this._GoodsIsShare;
			}
			set
			{
				if ((this._GoodsIsShare != value))
				{
					this.SendPropertyChanging();
					this._GoodsIsShare = value;
					this.SendPropertyChanged("GoodsIsShare");
				}
			}
		}
		
		/// <summary>
		/// Prices are whole numbers stored in an Int column, so this property cannot hold a
		/// fractional amount. LabelPrice, BuyPrice and SharePrice are independent values, and no
		/// rule here relates one to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelPrice", DbType="Int NOT NULL")]
		public int LabelPrice
		{
			get
			{
				return this._LabelPrice;
			}
			set
			{
				if ((this._LabelPrice != value))
				{
					this.SendPropertyChanging();
					this._LabelPrice = value;
					this.SendPropertyChanged("LabelPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice", DbType="Int NOT NULL")]
		public int BuyPrice
		{
			get
			{
				return this._BuyPrice;
			}
			set
			{
				if ((this._BuyPrice != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice = value;
					this.SendPropertyChanged("BuyPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharePrice", DbType="Int NOT NULL")]
		public int SharePrice
		{
			get
			{
				return this._SharePrice;
			}
			set
			{
				if ((this._SharePrice != value))
				{
					this.SendPropertyChanging();
					this._SharePrice = value;
					this.SendPropertyChanged("SharePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCPhotoCount", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string PCPhotoCount
		{
			get
			{
				return this._PCPhotoCount;
			}
			set
			{
				if ((this._PCPhotoCount != value))
				{
					this.SendPropertyChanging();
					this._PCPhotoCount = value;
					this.SendPropertyChanged("PCPhotoCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhotoCount", DbType="Int NOT NULL")]
		public int MobilePhotoCount
		{
			get
			{
				return this._MobilePhotoCount;
			}
			set
			{
				if ((this._MobilePhotoCount != value))
				{
					this.SendPropertyChanging();
					this._MobilePhotoCount = value;
					this.SendPropertyChanged("MobilePhotoCount");
				}
			}
		}
		
		/// <summary>
		/// Source is a plain int, and no set of allowed values is defined or checked in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="Int NOT NULL")]
		public int Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(5) allows only five characters, the shortest limit in this class, shared with
		/// StockPerson, GemColor and GemNeatness.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourcePerson", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string SourcePerson
		{
			get
			{
				return this._SourcePerson;
			}
			set
			{
				if ((this._SourcePerson != value))
				{
					this.SendPropertyChanging();
					this._SourcePerson = value;
					this.SendPropertyChanged("SourcePerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockPerson", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string StockPerson
		{
			get
			{
				return this._StockPerson;
			}
			set
			{
				if ((this._StockPerson != value))
				{
					this.SendPropertyChanging();
					this._StockPerson = value;
					this.SendPropertyChanged("StockPerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockCount", DbType="Int NOT NULL")]
		public int StockCount
		{
			get
			{
				return this._StockCount;
			}
			set
			{
				if ((this._StockCount != value))
				{
					this.SendPropertyChanging();
					this._StockCount = value;
					this.SendPropertyChanged("StockCount");
				}
			}
		}
		
		/// <summary>
		/// DateTime != compares ticks only and ignores Kind. Changing a value's Kind between Local
		/// and Utc while keeping the same ticks raises no event, so the tracker does not see that
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockDate", DbType="DateTime NOT NULL")]
		public System.DateTime StockDate
		{
			get
			{
				return this._StockDate;
			}
			set
			{
				if ((this._StockDate != value))
				{
					this.SendPropertyChanging();
					this._StockDate = value;
					this.SendPropertyChanged("StockDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLendCount", DbType="Int NOT NULL")]
		public int StockLendCount
		{
			get
			{
				return this._StockLendCount;
			}
			set
			{
				if ((this._StockLendCount != value))
				{
					this.SendPropertyChanging();
					this._StockLendCount = value;
					this.SendPropertyChanged("StockLendCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSaleCount", DbType="Int NOT NULL")]
		public int StockSaleCount
		{
			get
			{
				return this._StockSaleCount;
			}
			set
			{
				if ((this._StockSaleCount != value))
				{
					this.SendPropertyChanging();
					this._StockSaleCount = value;
					this.SendPropertyChanged("StockSaleCount");
				}
			}
		}
		
		/// <summary>
		/// The property name matches the column name exactly as spelled, so any query or binding
		/// must use this spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAvialiableCount", DbType="Int NOT NULL")]
		public int StockAvialiableCount
		{
			get
			{
				return this._StockAvialiableCount;
			}
			set
			{
				if ((this._StockAvialiableCount != value))
				{
					this.SendPropertyChanging();
					this._StockAvialiableCount = value;
					this.SendPropertyChanged("StockAvialiableCount");
				}
			}
		}
		
		/// <summary>
		/// The description is limited to 20 characters, the same as GoodsName and GoodsNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsDescription", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string GoodsDescription
		{
			get
			{
				return this._GoodsDescription;
			}
			set
			{
				if ((this._GoodsDescription != value))
				{
					this.SendPropertyChanging();
					this._GoodsDescription = value;
					this.SendPropertyChanged("GoodsDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCertificateNumber", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string GoodsCertificateNumber
		{
			get
			{
				return this._GoodsCertificateNumber;
			}
			set
			{
				if ((this._GoodsCertificateNumber != value))
				{
					this.SendPropertyChanging();
					this._GoodsCertificateNumber = value;
					this.SendPropertyChanged("GoodsCertificateNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsMaterial", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GoodsMaterial
		{
			get
			{
				return this._GoodsMaterial;
			}
			set
			{
				if ((this._GoodsMaterial != value))
				{
					this.SendPropertyChanging();
					this._GoodsMaterial = value;
					this.SendPropertyChanged("GoodsMaterial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsStyle", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GoodsStyle
		{
			get
			{
				return this._GoodsStyle;
			}
			set
			{
				if ((this._GoodsStyle != value))
				{
					this.SendPropertyChanging();
					this._GoodsStyle = value;
					this.SendPropertyChanged("GoodsStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsTheme", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GoodsTheme
		{
			get
			{
				return this._GoodsTheme;
			}
			set
			{
				if ((this._GoodsTheme != value))
				{
					this.SendPropertyChanging();
					this._GoodsTheme = value;
					this.SendPropertyChanged("GoodsTheme");
				}
			}
		}
		
		/// <summary>
		/// Because NaN != NaN is true, assigning float.NaN raises both events on every call, even
		/// when the field already holds NaN. Assigning 2.5f over 2.5f fires nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsWeight", DbType="Real NOT NULL")]
		public float GoodsWeight
		{
			get
			{
				return this._GoodsWeight;
			}
			set
			{
				if ((this._GoodsWeight != value))
				{
					this.SendPropertyChanging();
					this._GoodsWeight = value;
					this.SendPropertyChanged("GoodsWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsWidth", DbType="Real NOT NULL")]
		public float GoodsWidth
		{
			get
			{
				return this._GoodsWidth;
			}
			set
			{
				if ((this._GoodsWidth != value))
				{
					this.SendPropertyChanging();
					this._GoodsWidth = value;
					this.SendPropertyChanged("GoodsWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsThickness", DbType="Real NOT NULL")]
		public float GoodsThickness
		{
			get
			{
				return this._GoodsThickness;
			}
			set
			{
				if ((this._GoodsThickness != value))
				{
					this.SendPropertyChanging();
					this._GoodsThickness = value;
					this.SendPropertyChanged("GoodsThickness");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsLength", DbType="Real NOT NULL")]
		public float GoodsLength
		{
			get
			{
				return this._GoodsLength;
			}
			set
			{
				if ((this._GoodsLength != value))
				{
					this.SendPropertyChanging();
					this._GoodsLength = value;
					this.SendPropertyChanged("GoodsLength");
				}
			}
		}
		
		/// <summary>
		/// GoodsRing is stored as a whole number, and this class gives it no unit or range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsRing", DbType="Int NOT NULL")]
		public int GoodsRing
		{
			get
			{
				return this._GoodsRing;
			}
			set
			{
				if ((this._GoodsRing != value))
				{
					this.SendPropertyChanging();
					this._GoodsRing = value;
					this.SendPropertyChanged("GoodsRing");
				}
			}
		}
		
		/// <summary>
		/// The gem descriptors below are free text limited to ten or five characters. The class
		/// checks none of them against a list of allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemSpecies", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemSpecies
		{
			get
			{
				return this._GemSpecies;
			}
			set
			{
				if ((this._GemSpecies != value))
				{
					this.SendPropertyChanging();
					this._GemSpecies = value;
					this.SendPropertyChanged("GemSpecies");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemTransparent", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemTransparent
		{
			get
			{
				return this._GemTransparent;
			}
			set
			{
				if ((this._GemTransparent != value))
				{
					this.SendPropertyChanging();
					this._GemTransparent = value;
					this.SendPropertyChanged("GemTransparent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemColor", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string GemColor
		{
			get
			{
				return this._GemColor;
			}
			set
			{
				if ((this._GemColor != value))
				{
					this.SendPropertyChanging();
					this._GemColor = value;
					this.SendPropertyChanged("GemColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemOriginalPlace", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemOriginalPlace
		{
			get
			{
				return this._GemOriginalPlace;
			}
			set
			{
				if ((this._GemOriginalPlace != value))
				{
					this.SendPropertyChanging();
					this._GemOriginalPlace = value;
					this.SendPropertyChanged("GemOriginalPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemMaterialType", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemMaterialType
		{
			get
			{
				return this._GemMaterialType;
			}
			set
			{
				if ((this._GemMaterialType != value))
				{
					this.SendPropertyChanging();
					this._GemMaterialType = value;
					this.SendPropertyChanged("GemMaterialType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemCutGrade", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemCutGrade
		{
			get
			{
				return this._GemCutGrade;
			}
			set
			{
				if ((this._GemCutGrade != value))
				{
					this.SendPropertyChanging();
					this._GemCutGrade = value;
					this.SendPropertyChanged("GemCutGrade");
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
		/// GoodsSort is an Int column like the others, and no ordering logic in this class reads
		/// it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemNeatness", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string GemNeatness
		{
			get
			{
				return this._GemNeatness;
			}
			set
			{
				if ((this._GemNeatness != value))
				{
					this.SendPropertyChanging();
					this._GemNeatness = value;
					this.SendPropertyChanged("GemNeatness");
				}
			}
		}
		
		/// <summary>
		/// This float setter has the same NaN behavior as GoodsWeight, and the same holds for the
		/// gem weights that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemDiameter", DbType="Real NOT NULL")]
		public float GemDiameter
		{
			get
			{
				return this._GemDiameter;
			}
			set
			{
				if ((this._GemDiameter != value))
				{
					this.SendPropertyChanging();
					this._GemDiameter = value;
					this.SendPropertyChanged("GemDiameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemMainWeight", DbType="Real NOT NULL")]
		public float GemMainWeight
		{
			get
			{
				return this._GemMainWeight;
			}
			set
			{
				if ((this._GemMainWeight != value))
				{
					this.SendPropertyChanging();
					this._GemMainWeight = value;
					this.SendPropertyChanged("GemMainWeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemMateWeight", DbType="Real NOT NULL")]
		public float GemMateWeight
		{
			get
			{
				return this._GemMateWeight;
			}
			set
			{
				if ((this._GemMateWeight != value))
				{
					this.SendPropertyChanging();
					this._GemMateWeight = value;
					this.SendPropertyChanged("GemMateWeight");
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Adding a column means adding a field, a property with a
		/// matching Storage name, and the same compare, notify, assign, notify setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemGoldenWeight", DbType="Real NOT NULL")]
		public float GemGoldenWeight
		{
			get
			{
				return this._GemGoldenWeight;
			}
			set
			{
				if ((this._GemGoldenWeight != value))
				{
					this.SendPropertyChanging();
					this._GemGoldenWeight = value;
					this.SendPropertyChanged("GemGoldenWeight");
				}
			}
		}

		/// <summary>
		/// This event is raised before any column value changes. Its handlers always receive the
		/// shared argument with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This event is raised after a column value changes. It carries the property name that the
		/// setter passes, which is the public property's name, not the Storage field's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is protected and virtual so a subclass can change how the event is raised.
		/// When no handler is attached, the call does nothing, so setters also work on an entity
		/// that nothing is tracking.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The method passes the static shared argument, which is why no property name
				// reaches PropertyChanging handlers.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter calls this method only after it has assigned its field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call builds a new argument carrying the name. For example, after the
				// GemCutGrade setter stores a new value, handlers receive "GemCutGrade".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
