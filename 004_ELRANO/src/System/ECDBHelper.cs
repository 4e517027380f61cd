/*
 * Maps plain objects onto tables of a local SQLite file by reflection, naming each table after the
 * class and its columns after the class's public properties. CreateDB lays out a table from a
 * cache of property types. Inserts write every public property as a quoted text literal. Reads
 * turn each row into JSON that Json.NET deserializes back into the class. Updates are only queued
 * in a shared list under a lock until CommitUpdate runs them in one transaction, and where clauses
 * come either as raw text or from expression trees translated by ZXEXT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Data.SQLite;
using System.Reflection;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Collections.Concurrent;
namespace System
{
    public static class ECDBHelper
    {
        public static string DBName = "suning_img_cache.db";
        /// <summary>
        /// Full path of the database file in the application's base directory plus the SQLite
        /// version option; every method prefixes it with "Data Source=".
        /// </summary>
        public static string DB = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DBName) + ";Version=3;";

        /// <summary>
        /// For each class short name, the type of each public property; filled by InitialTypeCache
        /// and read by CreateDB to lay out columns.
        /// </summary>
        static Dictionary<string, Dictionary<string,Type>> _dicTypeCache = new Dictionary<string, Dictionary<string, Type>>();

        /// <summary>
        /// True only when exactly one entry in sqlite_master has the given name, whatever kind of
        /// schema object it is.
        /// </summary>
        public static  bool TableExists(string table)
        {
            var fi = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DBName));
            if (!fi.Exists)
            {
                SQLiteConnection.CreateFile(DBName);
            }

            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();
                cmd.CommandText = "select count(*) from sqlite_master where name=@name ";
                cmd.Parameters.AddWithValue("@name", table);
                var s = cmd.ExecuteScalar();

                return int.Parse(s.ToString()) == 1;
            }
        }

        /// <summary>
        /// Creates a table named after the object's runtime class unless that name already exists,
        /// so a class whose properties later change keeps its old layout. Columns are an
        /// autoincrement id, then integer not null for each value-type or enum property and text
        /// not null for each string property; other property types get no column. ELRANOSaleUnit,
        /// for example, yields id, GoodsID text, and UnitPrice, UnitCount and ModelType as
        /// integers.
        /// </summary>
        public static void CreateDB(object objs)
        {
            var tableName = objs.GetType().Name;
            if (TableExists(tableName))
                return;

            // Must run before the loop below, which indexes the cache by tableName.
            InitialTypeCache(objs);
            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                var colInfs = new List<string>();
                colInfs.Add("id integer primary key autoincrement");
                foreach (var pair in _dicTypeCache[tableName])
                {
                    var t = pair.Value;
                    if (t.IsEnum||t.IsValueType)
                    {
                        colInfs.Add(pair.Key + " integer not null");
                    }
                    if (t.FullName == "System.String")
                    {
                        colInfs.Add(pair.Key + " text not null");
                    }
                }

                cmd.CommandText = string.Format("create table {0}({1})", tableName, string.Join(",", colInfs));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts every element in one transaction, each into the table named by its own runtime
        /// class, listing all public properties as columns, so the table needs a column for each.
        /// Values become single-quoted text with embedded quotes doubled (O'Neil is written
        /// 'O''Neil'), and null becomes ''. A statement that changes anything other than exactly
        /// one row rolls back the whole batch and returns false. An empty list commits nothing and
        /// returns true, and an exception from ExecuteNonQuery leaves the method uncaught.
        /// </summary>
        public static bool InsertList<T>(this List<T> tt) where T : class
        {
            var cmds = new List<string>();
            foreach (var t in tt)
            {
                var mainType = t.GetType();
                var flds = new List<string>();
                var vals = new List<string>();
                foreach (var p in mainType.GetProperties())
                {

                    var val = p.GetValue(t, null);
                    flds.Add(p.Name);
                    if (val != null)
                    {
                        vals.Add("'" + val.ToString().Replace("'", "''") + "'");
                    }
                    else
                    {
                        vals.Add("''");
                    }
                }
                cmds.Add(string.Format("insert into  {0}({1}) values ({2}) ", mainType.Name, string.Join(",", flds), string.Join(",", vals)));
            }

            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                using (var tr = conn.BeginTransaction())
                {
                    cmd.Transaction = tr;
                    foreach (var s in cmds)
                    {
                        cmd.CommandText = s;
                        if (1 != cmd.ExecuteNonQuery())
                        {
                            tr.Rollback();
                            return false;
                        }
                    }
                    try
                    {
                        tr.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        tr.Rollback();
                        Console.WriteLine(e);
                        return false;
                    }

               }
            }
        }


        /// <summary>
        /// Single-row form of InsertList with the same column and quoting rules; name overrides the
        /// table, which defaults to the runtime class name. True when exactly one row was inserted.
        /// </summary>
        public static bool Insert(object obj,string name=null)
        {
            var mainType = obj.GetType();
            if(name==null)
               name = mainType.Name;
            var flds = new List<string>();
            var vals = new List<string>();
            foreach (var p in mainType.GetProperties())
            {

                var val = p.GetValue(obj, null);
                flds.Add(p.Name);
                if (val != null)
                {
                    vals.Add("'" + val.ToString().Replace("'", "''") + "'");
                }
                else
                {
                    vals.Add("''");
                }
            }

            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                cmd.CommandText = string.Format("insert into  {0}({1}) values ({2}) ", name, string.Join(",", flds), string.Join(",", vals));
                
                return 1 == cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes every row; the table and its layout remain.
        /// </summary>
        public static void TruncateTable(string tablename)
        {
            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();
                
                cmd.CommandText = string.Format("delete from {0} ",tablename);
                
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Cached type of one property, or null when the class or the property is not cached.
        /// </summary>
        private static Type GetProType(string className, string proName)
        {
            if (_dicTypeCache.ContainsKey(className) && _dicTypeCache[className] != null && _dicTypeCache[className].ContainsKey(proName))
            {
                return _dicTypeCache[className][proName];
            }
            return null;
        }

        /// <summary>
        /// Adds or overwrites one property's type, creating the class entry on first use.
        /// </summary>
        private static void AddProType(string className, string proName, Type t)
        {
            if (_dicTypeCache.ContainsKey(className))
            {
                if (_dicTypeCache[className].ContainsKey(proName))
                {
                    _dicTypeCache[className][proName] = t;
                }
                else
                {
                    _dicTypeCache[className].Add(proName, t);
                }
            }
            else
            {
                var dic = new Dictionary<string, Type>();
                dic.Add(proName, t);
                _dicTypeCache.Add(className, dic);
            }
        }

        /// <summary>
        /// Fills the cache once per class short name; later calls for a name already present return
        /// at once, so classes sharing a short name share the first one's entry.
        /// </summary>
        private static void InitialTypeCache(object obj)
        {
            Type t = obj.GetType();
            if (_dicTypeCache.ContainsKey(t.Name))
                return;
            foreach (var p in t.GetProperties())
            {
                AddProType(t.Name, p.Name, p.PropertyType);
            }
        }

        /// <summary>
        /// Runs select * on the table named after main's runtime class, appending the where text
        /// verbatim; main only supplies the type. Rows pass through a ConcurrentBag, which keeps no
        /// order, so the list need not follow SQL row order.
        /// </summary>
        public static List<t1> SelectWhere<t1>(this t1 main, String where) where t1 : new()
        {
            var sql = string.Format("select * from {0} where {1}", main.GetType().Name, where);

            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                cmd.CommandText = sql;
                var result = new ConcurrentBag<t1>();
                FillListWithCmd(cmd, result);
                return result.ToList();
            }
        }

        /// <summary>
        /// Like the text overload, but SqlSelect builds the query and takes the table name from the
        /// compile-time type t1.
        /// </summary>
        public static List<t1> SelectWhere<t1>(this t1 main, Expression<Func<t1, bool>> whereexpression) where t1 : new()
        {
            var sql = main.SqlSelect(whereexpression);

            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                cmd.CommandText = sql;
                var result = new ConcurrentBag<t1>();
                FillListWithCmd(cmd, result);
                return result.ToList();
            }
        }

        /// <summary>
        /// Builds a JSON object per row and lets Json.NET create a t1 from it. Strings are escaped
        /// and quoted by JsonConvert.ToString, DBNull becomes null, and other values are written
        /// unquoted via ToString. A row with id 3, GoodsID A1 and UnitPrice 25 becomes
        /// {"id":3,"GoodsID":"A1","UnitPrice":25}. By default Json.NET matches names without regard
        /// to case and skips columns that have no matching property.
        /// </summary>
        public static void FillListWithCmd<t1>(SQLiteCommand cmd, ConcurrentBag<t1> ttt) where t1 : new()
        {
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    t1 tm;
                    // Only gives tm a value, default for value types and a new object otherwise;
                    // the deserialized object below replaces it.
                    if (default(t1) != null)
                    {
                        tm = default(t1);
                    }
                    else
                    {
                        tm = new t1();
                    }
                    var json = new StringBuilder("{");
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var k = reader.GetName(i);
                        var v = reader.GetValue(i);
                        if (v is string)
                        {
                            json.Append(string.Format("\"{0}\":{1},", k, JsonConvert.ToString((string)v)));
                        }
                        else if (v is DBNull)
                        {
                            json.Append(string.Format("\"{0}\":null,", k));
                        }
                        else
                        {
                            json.Append(string.Format("\"{0}\":{1},", k, v.ToString()));
                        }
                    }
                    // Drops the trailing comma after the last column.
                    json = json.Remove(json.Length - 1, 1);
                    json.Append("}");
                    tm = JsonConvert.DeserializeObject<t1>(json.ToString());
                    ttt.Add(tm);
                }

            }
        }

        /// <summary>
        /// Update statements queued by UpdateWhere and run by CommitUpdate, always accessed under
        /// lock obj.
        /// </summary>
        static List<string> _uncomitUpdateCmd = new List<string>();

        static object obj = new Object();

        /// <summary>
        /// Runs all queued updates in one transaction while holding the lock, so nothing is queued
        /// mid-run, and clears the queue once the commit succeeds. If a statement throws, the
        /// transaction is rolled back, only that statement is dropped from the queue and the
        /// exception is rethrown. With queue A, B, C and B failing, A is undone, B discarded, and
        /// the next call runs A then C.
        /// </summary>
        public static void CommitUpdate()
        {
            lock (obj)
            {
                if (_uncomitUpdateCmd == null)
                {
                    _uncomitUpdateCmd = new List<string>();
                    return;
                }
                if (_uncomitUpdateCmd.Count == 0)
                {
                    return;
                }
                using (var conn = new SQLiteConnection("Data Source=" + DB))
                {
                    conn.Open();

                    var cmd = conn.CreateCommand();

                    using (var tr = conn.BeginTransaction())
                    {
                        cmd.Transaction = tr;
                        foreach (var s in _uncomitUpdateCmd)
                        {
                            cmd.CommandText = s;
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception e)
                            {
                                tr.Rollback();
                                _uncomitUpdateCmd.Remove(s);
                                throw e;
                            }
                        }
                        try
                        {
                            tr.Commit();
                            _uncomitUpdateCmd = new List<string>();
                        }
                        catch (Exception e)
                        {
                            throw e;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queues an update for the table named after main's runtime class; the database is not
        /// touched until CommitUpdate. Equalities joined by &amp;&amp; in assinged become the set
        /// list, and where becomes the condition, a null where matching all rows. For x =&gt;
        /// x.UnitPrice == 5 &amp;&amp; x.UnitCount == 2 with x =&gt; x.GoodsID == "A1", the set
        /// part is UnitPrice='5',UnitCount='2' and the condition GoodsID='A1'.
        /// </summary>
        public static void UpdateWhere<t1, t2>(this t1 main, Expression<Func<t1, bool>> assinged, Expression<Func<t1, t2>> where)
        {
            var ass = assinged.Assgined();
            var wh = where.Where();
            string sql = string.Format("update {0} set {1}  where  {2} ", main.GetType().Name, ass, wh);
            lock (obj)
            {
                _uncomitUpdateCmd.Add(sql);
            }
        }

        /// <summary>
        /// Commits only when at least one row was deleted; no match or an error rolls back and
        /// returns false, and the error is printed to the console rather than thrown.
        /// </summary>
        public static bool DeleteWhere<t1>(this t1 main, string where)
        {
            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                using (var tr = conn.BeginTransaction())
                {
                    cmd.Transaction = tr;
                    cmd.CommandText = string.Format("delete from {0} where {1}", main.GetType().Name, where);

                    try
                    {
                        var s = cmd.ExecuteNonQuery();
                        if (s > 0)
                        {
                            tr.Commit();
                            return true;
                        }
                        else
                        {
                            tr.Rollback();
                            return false;
                        }
                    }
                    catch (Exception e)
                    {
                        tr.Rollback();
                        Console.Write(e.ToString());
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the table from the compile-time type t1, and a null expression becomes 1=1,
        /// deleting every row. Returns the affected count, committing only above zero; errors roll
        /// back and are rethrown.
        /// </summary>
        public static int DeleteWhere<t1, t2>(this t1 main, Expression<Func<t1, t2>> expre)
        {
            string sql = string.Format("delete from {0} where {1} ", typeof(t1).Name, expre.Where());
            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                using (var tr = conn.BeginTransaction())
                {
                    cmd.Transaction = tr;
                    cmd.CommandText = sql;
                    try
                    {
                        var v = cmd.ExecuteNonQuery();
                        if (v > 0)
                            tr.Commit();
                        else
                            tr.Rollback();
                        return v;
                    }
                    catch (Exception e)
                    {
                        tr.Rollback();
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// Counts the id column, so the table needs one, as CreateDB provides; true when any row
        /// matches the raw where text.
        /// </summary>
        public static bool Exists(string table, string where)
        {
            using (var conn = new SQLiteConnection("Data Source=" + DB))
            {
                conn.Open();

                var cmd = conn.CreateCommand();

                cmd.CommandText = "select count(id) from " + table + " where " + where;
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        static Dictionary<string, MethodInfo> _methodCache = new Dictionary<string, MethodInfo>();
    }
}
