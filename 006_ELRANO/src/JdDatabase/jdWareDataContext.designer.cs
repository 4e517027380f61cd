#pragma warning disable 1591
namespace JdDatabase {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="elrano")]
	public partial class jdWareDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public jdWareDataContext() : 
				base(global::ELRANO.PRISALIA.WEBAPI.Models.Properties.Settings.Default.testConnection, mappingSource)
		{
			OnCreated();
		}
		
		public jdWareDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public jdWareDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public jdWareDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public jdWareDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.elranoDbSerial> elranoDbSerial
		{
			get
			{
				return this.GetTable<JdDatabaseModel.elranoDbSerial>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.elranoDbVersion> elranoDbVersion
		{
			get
			{
				return this.GetTable<JdDatabaseModel.elranoDbVersion>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.jdDbSKU> jdDbSKU
		{
			get
			{
				return this.GetTable<JdDatabaseModel.jdDbSKU>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.ELRANOGoods> ELRANOGoods
		{
			get
			{
				return this.GetTable<JdDatabaseModel.ELRANOGoods>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.jdDbWare> jdDbWare
		{
			get
			{
				return this.GetTable<JdDatabaseModel.jdDbWare>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.HCTECAppliedIndex> HCTECAppliedIndex
		{
			get
			{
				return this.GetTable<JdDatabaseModel.HCTECAppliedIndex>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.valbeRioGoods> valbeRioGoods
		{
			get
			{
				return this.GetTable<JdDatabaseModel.valbeRioGoods>();
			}
		}
	}
}
#pragma warning restore 1591
