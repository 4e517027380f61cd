/*
 * Builds NHibernate configurations and holds one session factory for the program. The static field
 * runs initSessionFactory once, on the first use of the class: it takes GetConfig's local SQLite
 * setup, makes the Data folder, brings the schema up to date, and then builds the factory that
 * GetSessionFactory hands out. The other configuration methods do not touch that factory.
 */
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using System;
using System.IO;

namespace PriviTra
{
    public class MyNHibernateUtil
    {
        /// <summary>
        /// The CLR runs this initializer once and thread-safely. If initSessionFactory throws, the
        /// class fails with TypeInitializationException on this access and on every later one.
        /// </summary>
        private static ISessionFactory _sessionFactory = initSessionFactory();
        /// <summary>
        /// 初始化session工厂
        /// </summary>
        private static ISessionFactory initSessionFactory()
        {
            try
            {
                Configuration config = GetConfig();//初始化config
                // The data file and its tables are made on first use; existing rows are kept.
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
                // With Execute(false, true) the DDL is not echoed to the console but is applied to
                // the database. The Data folder must exist first, since SQLite can create the file
                // but not its folder.
                new SchemaUpdate(config).Execute(false, true);
                return config.BuildSessionFactory();//初始化session工厂
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(MyNHibernateUtil), ex);
                // The exception is logged and then rethrown out of the type initializer.
                throw ex;
            }
        }
        public static ISessionFactory GetSessionFactory()
        {
            return _sessionFactory;
        }
        public static Configuration GetConfig(string path)
        {
            // Reads the settings from the NHibernate XML configuration file at path instead of
            // building them in code.
            Configuration cfg = new Configuration().Configure(path);
            return cfg;
        }

        /// <summary>
        /// The local session setup. Its data file is Data/local.db (SQLite) under the base directory, and
        /// FailIfMissing=false lets the file be created when it is absent. The mappings come from
        /// the ELRANOModel assembly.
        /// </summary>
        public static Configuration GetConfig()
        {
            Configuration cfg = new Configuration();
            cfg.SetProperty("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            cfg.SetProperty("connection.driver_class", "NHibernate.Driver.SQLite20Driver");
            cfg.SetProperty("dialect", "NHibernate.Dialect.SQLiteDialect");
            cfg.SetProperty("show_sql", "true");
            // thread_static binds the current session to the calling thread, so GetCurrentSession
            // on a thread works only after a session has been bound there.
            cfg.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            cfg.SetProperty("connection.connection_string", "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "local.db") + ";Pooling=true;FailIfMissing=false;");
            // AddAssembly loads every embedded .hbm.xml mapping in that assembly; a missing
            // assembly or a bad mapping throws here.
            cfg.AddAssembly("ELRANOModel");
            return cfg;
        }
        /// <summary>
        /// Same as GetConfig but points at Data/local_old.db. It returns an unbuilt Configuration,
        /// so the caller must build its own factory from it.
        /// </summary>
        public static Configuration GetOldConfig()
        {
            Configuration cfg = new Configuration();
            cfg.SetProperty("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            cfg.SetProperty("connection.driver_class", "NHibernate.Driver.SQLite20Driver");
            cfg.SetProperty("dialect", "NHibernate.Dialect.SQLiteDialect");
            cfg.SetProperty("show_sql", "true");
            cfg.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            cfg.SetProperty("connection.connection_string", "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "local_old.db") + ";Pooling=true;FailIfMissing=false;");
            cfg.AddAssembly("ELRANOModel");
            return cfg;
        }
        /// <summary>
        /// Sets up a MySQL InnoDB configuration with the Castle proxy factory and
        /// ReleaseConnections set to auto, mapped from the ZhubaoquanModel assembly.
        /// </summary>
        public static void GetZhubaoquanConfig()
        {
            Configuration cfg = new Configuration();
            cfg.SetProperty("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            cfg.SetProperty("connection.connection_string", "Persist Security Info=True;server=192.168.1.234;database=qtappdb;User Id=root;password=<password>;Charset=utf8");
            cfg.SetProperty("connection.driver_class", "NHibernate.Driver.MySqlDataDriver");
            cfg.SetProperty("dialect", "NHibernate.Dialect.MySQLInnoDBDialect");
            cfg.SetProperty("proxyfactory.factory_class", "NHibernate.ByteCode.Castle.ProxyFactoryFactory, NHibernate.ByteCode.Castle");
            cfg.SetProperty("show_sql", "true");
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionStringName, "Persist Security Info=True;server=192.168.1.234;database=qtappdb;User Id=root;password=<password>;Charset=utf8");
            cfg.SetProperty(NHibernate.Cfg.Environment.ReleaseConnections, "auto");
            cfg.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            cfg.AddAssembly("ZhubaoquanModel");
        }
        /// <summary>
        /// Sets up the same kind of MySQL InnoDB configuration, mapped from the ELRANOModel
        /// assembly.
        /// </summary>
        public static void GetELRANOConfig()
        {
            Configuration cfg = new Configuration();
            cfg.SetProperty("connection.provider", "NHibernate.Connection.DriverConnectionProvider");
            cfg.SetProperty("connection.connection_string", "Persist Security Info=True;server=192.168.1.233;database=hctdb;User Id=root;password=<password>;charset=utf8");
            cfg.SetProperty("connection.driver_class", "NHibernate.Driver.MySqlDataDriver");
            cfg.SetProperty("dialect", "NHibernate.Dialect.MySQLInnoDBDialect");
            cfg.SetProperty("proxyfactory.factory_class", "NHibernate.ByteCode.Castle.ProxyFactoryFactory, NHibernate.ByteCode.Castle");
            cfg.SetProperty("show_sql", "true");
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionStringName, "Persist Security Info=True;server=192.168.1.233;database=hctdb;User Id=root;password=<password>;charset=utf8");
            cfg.SetProperty(NHibernate.Cfg.Environment.ReleaseConnections, "auto");
            cfg.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            cfg.AddAssembly("ELRANOModel");
        }
    }
}
