using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace EC.SDK
{
    /// <summary>
    /// Fills a SQLite table of ECDBHelper's database from the data file that ships beside the
    /// program (BaseDirectory/&lt;table&gt;.json) when the table does not exist yet.
    /// </summary>
    static class ECTableData
    {
        internal static void Seed<T>() where T : class, new()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
            if (!File.Exists(file) || ECDBHelper.TableExists(typeof(T).Name))
                return;
            ECDBHelper.CreateDB(new T());
            ECDBHelper.InsertList(JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(file)));
        }
    }
}
