namespace valbeRio
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="elrano")]
	public class rendaNixContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public rendaNixContext() : 
				base(global::ELRANO.PRISALIA.WEBAPI.Models.Properties.Settings.Default.testConnection, mappingSource)
		{
		}
		
		public rendaNixContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public rendaNixContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public rendaNixContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public rendaNixContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.ELRANOGoods> ELRANOGoods
		{
			get
			{
				return this.GetTable<JdDatabaseModel.ELRANOGoods>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.valbeRioGoods> valbeRioGoods
		{
			get
			{
				return this.GetTable<JdDatabaseModel.valbeRioGoods>();
			}
		}
		
		public System.Data.Linq.Table<JdDatabaseModel.HCTECAppliedIndex> HCTECAppliedIndex
		{
			get
			{
				return this.GetTable<JdDatabaseModel.HCTECAppliedIndex>();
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
