/*
 * Gives LINQ to SQL code one typed entry point to the elrano database. Each constructor hands a
 * connection and a mapping source to the DataContext base and then runs the OnCreated hook. Each
 * table property asks the context for the Table of one entity type, so queries built on it run
 * over this context's connection with that mapping. Callers choose between a constructor and
 * Instance, and the two read different connection settings.
 */
#pragma warning disable 1591

namespace ELRANO.PRISALIA.WEBAPI.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using ELRANO.Model.ELRANOModel;

	/// <summary>
	/// Maps the whole class to the database named elrano; the mapping source is built from
	/// attributes on the entity classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="elrano")]
	public class DbPrisaliaDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so every constructor without its own mapping source shares one attribute mapping
		/// source, and the metadata read from entity attributes is built once rather than per
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        /// <summary>
        /// Each read builds a new context, so the caller owns it and should dispose it, and two
        /// reads never share change tracking.
        /// </summary>
        public static DbPrisaliaDataContext Instance
        {
            get
            {
                // Uses the elranoConnection setting, while the parameterless constructor uses
                // testConnection, so the two paths can reach different databases.
                return new DbPrisaliaDataContext(ELRANO.PRISALIA.WEBAPI.Models.Properties.Settings.Default.elranoConnection);
            }
        }
    
	#region 可扩展性方法定义
    /// <summary>
    /// Empty hook run at the end of every constructor, so setup added here applies to each context
    /// however it was built.
    /// </summary>
    private void OnCreated()
    {
    }
	#endregion
		
		public DbPrisaliaDataContext() : 
				base(global::ELRANO.PRISALIA.WEBAPI.Models.Properties.Settings.Default.testConnection, mappingSource)
		{
			OnCreated();
		}
		
		public DbPrisaliaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbPrisaliaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Overloads that take a mapping source ignore the static one, so entity attributes are
		/// read through the caller's source instead.
		/// </summary>
		public DbPrisaliaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbPrisaliaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property calls GetTable on this context, so changes made through the returned
		/// table are saved only by this same context's SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<ELRANOCollectionGoods> ELRANOCollectionGoods
		{
			get
			{
				return this.GetTable<ELRANOCollectionGoods>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOShop> ELRANOShop
		{
			get
			{
				return this.GetTable<ELRANOShop>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOCompany> ELRANOCompany
		{
			get
			{
				return this.GetTable<ELRANOCompany>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOExchangeGoods> ELRANOExchangeGoods
		{
			get
			{
				return this.GetTable<ELRANOExchangeGoods>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOExchangeRecord> ELRANOExchangeRecord
		{
			get
			{
				return this.GetTable<ELRANOExchangeRecord>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOLeague> ELRANOLeague
		{
			get
			{
				return this.GetTable<ELRANOLeague>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOLoginRecord> ELRANOLoginRecord
		{
			get
			{
				return this.GetTable<ELRANOLoginRecord>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOLoginUser> ELRANOLoginUser
		{
			get
			{
				return this.GetTable<ELRANOLoginUser>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOOperationRecord> ELRANOOperationRecord
		{
			get
			{
				return this.GetTable<ELRANOOperationRecord>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOOrder> ELRANOOrder
		{
			get
			{
				return this.GetTable<ELRANOOrder>();
			}
		}
		
		public System.Data.Linq.Table<ELRANOScoreRecord> ELRANOScoreRecord
		{
			get
			{
				return this.GetTable<ELRANOScoreRecord>();
			}
		}
		
		/// <summary>
		/// The entity types come from several namespaces (JdDatabaseModel, this Models namespace,
		/// ELRANO.Model.ELRANOModel, rendaNix), and the mapping is read from whichever class is
		/// named here, so changing a namespace changes which table and columns are mapped.
		/// </summary>
		public System.Data.Linq.Table<JdDatabaseModel.ELRANOGoods> ELRANOGoods
		{
			get
			{
				return this.GetTable<JdDatabaseModel.ELRANOGoods>();
			}
		}
		
		public System.Data.Linq.Table<ELRANODiamond> ELRANODiamond
		{
			get
			{
				return this.GetTable<ELRANODiamond>();
			}
		}
        
		public System.Data.Linq.Table<ELRANO.PRISALIA.WEBAPI.Models.ELRANOMetal> ELRANOMetal
		{
			get
			{
				return this.GetTable<ELRANOMetal>();
			}
		}
		
		public System.Data.Linq.Table<HCTECIndex_BAK> HCTECIndex_BAK
		{
			get
			{
				return this.GetTable<HCTECIndex_BAK>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.HCTECAppliedIndex> HCTECAppliedIndex
		{
			get
			{
				return this.GetTable<JdDatabaseModel.HCTECAppliedIndex>();
			}
		}
		
		public System.Data.Linq.Table<ELRANO.Model.ELRANOModel.HCTECOrderIndex> HCTECOrderIndex
		{
			get
			{
				return this.GetTable<HCTECOrderIndex>();
			}
		}
		
		public System.Data.Linq.Table<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex> HCTECOrderSubItemIndex
		{
			get
			{
				return this.GetTable<HCTECOrderSubItemIndex>();
			}
		}
        
		public System.Data.Linq.Table<rendaNix.HCTECIndex> HCTECIndex
		{
			get
			{
				return this.GetTable<rendaNix.HCTECIndex>();
			}
		}
	}
}
#pragma warning restore 1591
