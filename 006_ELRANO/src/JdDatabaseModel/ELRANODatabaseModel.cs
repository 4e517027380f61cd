/*
 * Maps three SQL Server tables to LINQ to SQL entity classes. The first is a goods record with
 * prices, stock counts, measurements and gem attributes. The second is a ware row with a price
 * range and two flags, and the third is an index row whose key the database generates. Each class
 * keeps one private backing field per column, named in its ColumnAttribute's Storage argument, so
 * LINQ to SQL reads and writes those fields directly when it loads rows. Every public setter
 * compares the new value with the stored one, and only when they differ raises PropertyChanging,
 * assigns, then raises PropertyChanged with the property's name. Nothing here validates values;
 * the DbType strings describe the columns, so lengths and NOT NULL are enforced by the database
 * when changes are submitted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JdDatabaseModel
{
	/// <summary>
	/// Maps one row of dbo.ELRANOGoods. Every column is NOT NULL, so every string property must
	/// hold a non-null value and both DateTime properties a date SQL Server's datetime type accepts
	/// before the row is inserted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANOGoods")]
	public class ELRANOGoods : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every ELRANOGoods object and reused for every pending change,
		/// because it carries no per-property data; a PropertyChanging listener therefore cannot
		/// tell which property is about to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the primary key; like every string field here it starts as null until a
		/// setter or LINQ to SQL fills it.
		/// </summary>
		private string _ID;
		
		private string _GoodsNumber;
		
		private string _GoodsName;
		
		private int _GoodsShopNumber;
		
		private int _GoodsIsShare;
		
		private int _LabelPrice;
		
		private int _BuyPrice;
		
		private int _SharePrice;
		
		private int _MobilePhotoCount;
		
		private int _Source;
		
		private string _SourcePerson;
		
		private string _StockPerson;
		
		private int _StockCount;
		
		/// <summary>
		/// A new object holds default(DateTime), year 1, which lies below the lowest value SQL
		/// Server's datetime accepts, so an insert without setting this fails on the server.
		/// </summary>
		private System.DateTime _StockDate;
		
		private int _StockLendCount;
		
		private int _StockSaleCount;
		
		/// <summary>
		/// Stored on its own; nothing in this class derives it from StockCount, StockLendCount or
		/// StockSaleCount, so callers must keep those four values consistent themselves.
		/// </summary>
		private int _StockAvialiableCount;
		
		private string _GoodsDescription;
		
		private string _GoodsCertificateNumber;
		
		private string _GoodsMaterial;
		
		private string _GoodsStyle;
		
		private string _GoodsTheme;
		
		/// <summary>
		/// Float fields pair with Real columns, both single precision, so values round-trip without
		/// widening or narrowing.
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
		
		private System.DateTime _OperationDate;
		
		/// <summary>
		/// Held as text of up to 30 characters, unlike MobilePhotoCount, which is an int; any
		/// numeric use needs parsing by the caller.
		/// </summary>
		private string _PCPhotoCount;
		
		private int _GoodsSort;
		
		private string _GemNeatness;
		
		private float _GemDiameter;
		
		private float _GemMainWeight;
		
		private float _GemMateWeight;
		
		private float _GemGoldenWeight;
		
		/// <summary>
		/// Leaves every field at its default: strings null, numbers zero, dates year 1. Each string
		/// and both dates need values before the object can be inserted.
		/// </summary>
		public ELRANOGoods()
		{
		}
		
		/// <summary>
		/// LINQ to SQL uses the primary key as the object's identity in a DataContext, so ID is
		/// meant to be set before the entity is attached or inserted rather than changed on a
		/// tracked object.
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
				// String != compares contents ordinally, so assigning an equal string raises no
				// events, while "abc" replacing "ABC" counts as a change. Null to "" also counts
				// as a change.
				if ((this._ID != value))
				{
					// Raised before assignment so a listener can still read the old value from the
					// object.
					this.SendPropertyChanging();
					this._ID = value;
					// Raised after assignment and names the property, so a listener reading ID
					// here sees the new value.
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The database rejects a string longer than 20 characters at submit time; nothing here
		/// trims or checks the length.
		/// </summary>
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
		/// Int columns compare exactly, so only a different number raises the two events.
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
		/// Only five characters fit in this column, the narrowest string width in the class along
		/// with StockPerson, GemColor and GemNeatness.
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
		/// DateTime != compares ticks only and ignores Kind, so replacing a local time with a UTC
		/// value of the same ticks raises no events and leaves the old Kind stored.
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
		/// Float != follows IEEE rules: 0.0f and -0.0f count as equal, so no events, while NaN
		/// never equals itself, so assigning NaN over NaN raises both events every time.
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
		/// Stored as a plain int with no range check here; any value the int column holds is
		/// accepted.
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
		
		/// <summary>
		/// Nothing in this class sets the operation date automatically; it keeps whatever the
		/// caller assigns, including the year-1 default.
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
		
		/// <summary>
		/// Shares its name with HCTECAppliedIndex.GoodsSort, but no code here copies a value from
		/// one to the other.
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
		/// Field-like events are null until a handler subscribes, which is why both Send methods
		/// test for null before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a derived class can change how the pending change is
		/// announced; every setter calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, each call allocates new arguments carrying the
		/// property name, so listeners learn exactly which property changed.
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
namespace JdDatabaseModel
{
	/// <summary>
	/// Maps one row of dbo.jdDbWare: a string key of up to 20 characters, a serial number and two
	/// prices as 64-bit integers, and two Bit flags mapped to bool.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.jdDbWare")]
	public class jdDbWare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A separate static instance from the one in ELRANOGoods, since static fields belong to
		/// each class; its role is the same.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _wareId;
		
		/// <summary>
		/// BigInt pairs with long, so the full 64-bit range round-trips.
		/// </summary>
		private long _serialId;
		
		/// <summary>
		/// Nothing here requires warePriceMin to be at most warePriceMax; the two are set and
		/// stored independently.
		/// </summary>
		private long _warePriceMin;
		
		private long _warePriceMax;
		
		/// <summary>
		/// Bit columns map to bool; a new object starts with both flags false.
		/// </summary>
		private bool _wareIsSelling;
		
		private bool _wareIsDelete;
		
		/// <summary>
		/// Leaves wareId null, which the NOT NULL key column will not accept, so it must be
		/// assigned before insert.
		/// </summary>
		public jdDbWare()
		{
		}
		
		/// <summary>
		/// Primary key and identity of the row within a DataContext; unlike HCTECAppliedIndex.Id it
		/// is supplied by the caller, not generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wareId", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._wareId = value;
					this.SendPropertyChanged("wareId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serialId", DbType="BigInt NOT NULL")]
		public long serialId
		{
			get
			{
				return this._serialId;
			}
			set
			{
				if ((this._serialId != value))
				{
					this.SendPropertyChanging();
					this._serialId = value;
					this.SendPropertyChanged("serialId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_warePriceMin", DbType="BigInt NOT NULL")]
		public long warePriceMin
		{
			get
			{
				return this._warePriceMin;
			}
			set
			{
				if ((this._warePriceMin != value))
				{
					this.SendPropertyChanging();
					this._warePriceMin = value;
					this.SendPropertyChanged("warePriceMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_warePriceMax", DbType="BigInt NOT NULL")]
		public long warePriceMax
		{
			get
			{
				return this._warePriceMax;
			}
			set
			{
				if ((this._warePriceMax != value))
				{
					this.SendPropertyChanging();
					this._warePriceMax = value;
					this.SendPropertyChanged("warePriceMax");
				}
			}
		}
		
		/// <summary>
		/// Setting the same bool again raises no events; only a true-to-false or false-to-true flip
		/// does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wareIsSelling", DbType="Bit NOT NULL")]
		public bool wareIsSelling
		{
			get
			{
				return this._wareIsSelling;
			}
			set
			{
				if ((this._wareIsSelling != value))
				{
					this.SendPropertyChanging();
					this._wareIsSelling = value;
					this.SendPropertyChanged("wareIsSelling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wareIsDelete", DbType="Bit NOT NULL")]
		public bool wareIsDelete
		{
			get
			{
				return this._wareIsDelete;
			}
			set
			{
				if ((this._wareIsDelete != value))
				{
					this.SendPropertyChanging();
					this._wareIsDelete = value;
					this.SendPropertyChanged("wareIsDelete");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as in ELRANOGoods: a single shared argument object with an empty name,
		/// raised before each field write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after each field write with the changed property's name; one new argument object
		/// per notification.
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
namespace JdDatabaseModel
{
	/// <summary>
	/// Maps one row of dbo.HCTECAppliedIndex: a database-generated int key, a goods identifier
	/// stored as text, and three int columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HCTECAppliedIndex")]
	public class HCTECAppliedIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Zero on a new object; it receives its real value only from the database.
		/// </summary>
		private int _Id;
		
		private string _GoodsID;
		
		private int _ECType;
		
		private int _AppliedStatus;
		
		private int _GoodsSort;
		
		public HCTECAppliedIndex()
		{
		}
		
		/// <summary>
		/// Because the column is an identity and IsDbGenerated is set, LINQ to SQL leaves Id out of
		/// the INSERT. AutoSync.OnInsert makes it read the generated value back into _Id
		/// afterwards. Before SubmitChanges a new object reports 0; afterwards it reports the value
		/// SQL Server assigned. Assigning Id by hand does not change what an insert sends.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Held as plain text of up to 50 characters. No association to ELRANOGoods is mapped, so
		/// rows are matched by value only. This column also accepts strings longer than the 30
		/// characters ELRANOGoods.ID can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// An int with no range check or named values in this code; any int is stored as given.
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
				if ((this._ECType != value))
				{
					this.SendPropertyChanging();
					this._ECType = value;
					this.SendPropertyChanged("ECType");
				}
			}
		}
		
		/// <summary>
		/// Like ECType, a plain int column; this class assigns no meaning to particular values.
		/// </summary>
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
		
		/// <summary>
		/// Stored per index row and independent of the GoodsSort on any goods row.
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
		
		/// <summary>
		/// Null until subscribed, as in the other two classes; each class declares its own pair of
		/// events.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked from every setter before the field changes, passing the class's shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Invoked from every setter after the field changes, with a fresh argument object naming
		/// the property.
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
