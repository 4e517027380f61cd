/*
 * Maps a database table row to an object for LINQ to SQL and reports every property change to
 * listeners. Each column attribute names a private field as its Storage, so LINQ to SQL fills
 * those fields directly when it loads a row and does not run the setters. Code that assigns a
 * property goes through the setter, which raises PropertyChanging, stores the value and then
 * raises PropertyChanged. A DataContext can subscribe to these events to learn that an object has
 * changed and needs an update. The only state shared between objects is the static changing-event
 * argument.
 */
namespace ELRANO.PRISALIA.WEBAPI.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps one object to one row of dbo.ELRANODiamond. Every column is NOT NULL, and each setter
	/// reports a change only when the new value differs from the stored one.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ELRANODiamond")]
	public class ELRANODiamond : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Each PropertyChanging event passes this one instance, whose property name is the empty
		/// string. Listeners learn only that some property of the object is about to change, not
		/// which one. Because it is static, every ELRANODiamond shares it and no argument object is
		/// created per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Every string field starts as null on a new object, even though each mapped string column
		/// is declared NOT NULL, so the string properties need values before the row is written.
		/// </summary>
		private string _ID;

		private string _GoodsNumber;

		/// <summary>
		/// The int fields start at 0, the float fields at 0f and the DateTime fields at
		/// DateTime.MinValue until a row is loaded or a setter runs.
		/// </summary>
		private int _GoodsShopNumber;

		private string _GoodsName;

		private int _GoodsIsShare;

		private string _GoodsDescription;

		private string _GoodsCerNumber;

		private string _GoodsMaterial;

		private string _GoodsStyle;

		private string _GoodsMainMetal;

		private string _MateGem;

		/// <summary>
		/// Float fields map to Real columns. Both are single-precision, so a value such as 0.1 is
		/// stored as the nearest single-precision number, about 0.100000001, on both sides.
		/// </summary>
		private float _MateGemWeight;

		private float _MetalWeight;

		private float _MainGemWeight;

		private float _BuyPrice;

		private float _SharePrice;

		private float _LabelPrice;

		private int _GoodsRing;

		private string _GemShape;

		private string _GemColor;

		private string _GemNeatness;

		private string _GemFRSValue;

		private string _GemCutGrade;

		private string _GemSymmetric;

		private string _GemPolishing;

		private string _StockPerson;

		/// <summary>
		/// The default DateTime.MinValue is below the range of SQL Server's DateTime type, so this
		/// field needs a real date before an insert. The same holds for _OperationDate.
		/// </summary>
		private System.DateTime _StockDate;

		private int _StockAvialiableCount;

		private int _StockCount;

		private int _StockLendCount;

		private int _StockSaleCount;

		private string _PicNames;

		private int _IsVideo;

		private int _GoodsSort;

		private System.DateTime _OperationDate;

		private int _Source;

		private string _SourcePerson;

		/// <summary>
		/// The constructor sets nothing, so an object built here holds only the default field
		/// values listed above.
		/// </summary>
		public ELRANODiamond()
		{
		}

		/// <summary>
		/// The DataContext tracks each attached object by this key. Two objects with the same ID
		/// cannot both be attached to one context. The NVarChar(32) limit is not checked in code
		/// and exists only in the DbType.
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
				// String inequality is an ordinal, case-sensitive value comparison. Changing "abc"
				// to "ABC" raises both events, while assigning null over null, or an equal string,
				// raises neither.
				if ((this._ID != value))
				{
					// The changing notification must come before the field is written so that a
					// listener can still read the old value. If it were moved after the
					// assignment, a change tracker would copy the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					// The name is a string literal and must match the property name exactly. If
					// the property is renamed, this literal must be changed by hand.
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// The setter accepts strings of any length. The 20-character limit is stated only in the
		/// DbType, and the same applies to every other NVarChar length in this class.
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

		/// <summary>
		/// Int columns compare by value. Assigning the number already stored, for example 5 over 5,
		/// raises no event.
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
		/// This flag is an int rather than a bool, so the setter accepts any integer and does not
		/// limit it to 0 or 1. IsVideo follows the same pattern.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsDescription", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCerNumber", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string GoodsCerNumber
		{
			get
			{
				return this._GoodsCerNumber;
			}
			set
			{
				if ((this._GoodsCerNumber != value))
				{
					this.SendPropertyChanging();
					this._GoodsCerNumber = value;
					this.SendPropertyChanged("GoodsCerNumber");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsStyle", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsMainMetal", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GoodsMainMetal
		{
			get
			{
				return this._GoodsMainMetal;
			}
			set
			{
				if ((this._GoodsMainMetal != value))
				{
					this.SendPropertyChanging();
					this._GoodsMainMetal = value;
					this.SendPropertyChanged("GoodsMainMetal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MateGem", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MateGem
		{
			get
			{
				return this._MateGem;
			}
			set
			{
				if ((this._MateGem != value))
				{
					this.SendPropertyChanging();
					this._MateGem = value;
					this.SendPropertyChanged("MateGem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MateGemWeight", DbType="Real NOT NULL")]
		public float MateGemWeight
		{
			get
			{
				return this._MateGemWeight;
			}
			set
			{
				// Float inequality follows IEEE rules. Assigning NaN while NaN is already stored
				// counts as a change, because NaN != NaN is true, so both events fire on every
				// such assignment. Assigning 0f over -0f counts as no change.
				if ((this._MateGemWeight != value))
				{
					this.SendPropertyChanging();
					this._MateGemWeight = value;
					this.SendPropertyChanged("MateGemWeight");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetalWeight", DbType="Real NOT NULL")]
		public float MetalWeight
		{
			get
			{
				return this._MetalWeight;
			}
			set
			{
				if ((this._MetalWeight != value))
				{
					this.SendPropertyChanging();
					this._MetalWeight = value;
					this.SendPropertyChanged("MetalWeight");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainGemWeight", DbType="Real NOT NULL")]
		public float MainGemWeight
		{
			get
			{
				return this._MainGemWeight;
			}
			set
			{
				if ((this._MainGemWeight != value))
				{
					this.SendPropertyChanging();
					this._MainGemWeight = value;
					this.SendPropertyChanged("MainGemWeight");
				}
			}
		}

		/// <summary>
		/// BuyPrice, SharePrice and LabelPrice are set independently. No code here relates one
		/// price to another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice", DbType="Real NOT NULL")]
		public float BuyPrice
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharePrice", DbType="Real NOT NULL")]
		public float SharePrice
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelPrice", DbType="Real NOT NULL")]
		public float LabelPrice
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemShape", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GemShape
		{
			get
			{
				return this._GemShape;
			}
			set
			{
				if ((this._GemShape != value))
				{
					this.SendPropertyChanging();
					this._GemShape = value;
					this.SendPropertyChanged("GemShape");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemColor", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemNeatness", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemFRSValue", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string GemFRSValue
		{
			get
			{
				return this._GemFRSValue;
			}
			set
			{
				if ((this._GemFRSValue != value))
				{
					this.SendPropertyChanging();
					this._GemFRSValue = value;
					this.SendPropertyChanged("GemFRSValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemCutGrade", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemSymmetric", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string GemSymmetric
		{
			get
			{
				return this._GemSymmetric;
			}
			set
			{
				if ((this._GemSymmetric != value))
				{
					this.SendPropertyChanging();
					this._GemSymmetric = value;
					this.SendPropertyChanged("GemSymmetric");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GemPolishing", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string GemPolishing
		{
			get
			{
				return this._GemPolishing;
			}
			set
			{
				if ((this._GemPolishing != value))
				{
					this.SendPropertyChanging();
					this._GemPolishing = value;
					this.SendPropertyChanged("GemPolishing");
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

		/// <summary>
		/// DateTime inequality compares ticks only and ignores Kind. Assigning the same tick count
		/// with a Local Kind over a Utc value raises no event and keeps the stored Kind.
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

		/// <summary>
		/// The four stock counts are independent setters. Nothing here keeps StockAvialiableCount
		/// consistent with StockCount, StockLendCount or StockSaleCount, so code that changes one
		/// must update the others itself.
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
		/// Like every other property, this string travels as a single column value of up to 30
		/// characters. The class does not parse or split it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicNames", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string PicNames
		{
			get
			{
				return this._PicNames;
			}
			set
			{
				if ((this._PicNames != value))
				{
					this.SendPropertyChanging();
					this._PicNames = value;
					this.SendPropertyChanged("PicNames");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVideo", DbType="Int NOT NULL")]
		public int IsVideo
		{
			get
			{
				return this._IsVideo;
			}
			set
			{
				if ((this._IsVideo != value))
				{
					this.SendPropertyChanging();
					this._IsVideo = value;
					this.SendPropertyChanged("IsVideo");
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

		/// <summary>
		/// OperationDate is not stamped automatically. It changes only when a caller assigns it or
		/// when a row is loaded.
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

		/// <summary>
		/// Source is a plain int column with no range check in the setter.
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

		/// <summary>
		/// Raised before any field changes. Handlers receive the shared empty-name argument, not
		/// the name of the property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the field holds the new value, carrying the property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached. Otherwise it passes the shared static
		/// argument, so no object is created per call. Because it is virtual, a subclass can
		/// override it, but every setter still calls it before writing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notification, this one creates a new argument object each call so
		/// that handlers receive the exact property name the setter passed in.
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
