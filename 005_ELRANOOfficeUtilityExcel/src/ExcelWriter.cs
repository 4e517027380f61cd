/*
 * Writes lists to spreadsheets. The generic Write reflects over T and maps each public property
 * that has a DisplayAttribute to its display name. WriteSheet then fills row 0 with those names
 * and writes one row per object below, with every value converted to text. The other Write takes
 * ready-made column names and string rows and saves them as CSV into a caller-supplied stream.
 */
using Aspose.Cells;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace ELRANO.Office.Utility.Excel
{
    public class ExcelWriter
    {
        public static void Write<T>(string path, string sheetName, List<T> value) where T : class,new()
        {
            Workbook workbook = new Workbook(FileFormatType.Excel97To2003);
            if (workbook.Worksheets != null && workbook.Worksheets.Count > 0)  
            {

                var dic = new Dictionary<string, string>();
                var type = typeof(T);
                var infos=type.GetProperties();
                foreach (var info in infos)
                {
                    // The inherit flag is true and only the first DisplayAttribute is used.
                    // Properties without one are left out of the sheet entirely.
                    var attr = info.GetCustomAttributes(typeof(DisplayAttribute),true);
                    if (attr == null || attr.Length<1)
                    {
                        continue;
                    }
                    var attr1 = (DisplayAttribute)attr[0];
                    dic.Add(info.Name,attr1.Name);

                }
                Worksheet worksheet = workbook.Worksheets[0];
                WriteSheet<T>(sheetName, value, dic, type, worksheet);
                // FileMode.Create replaces an existing file; the using block closes it after Save.
                using (FileStream fileStream = new FileStream(path, FileMode.Create))
                {
                    workbook.Save(fileStream,SaveFormat.Excel97To2003);
                }
            }
        }

        /// <summary>
        /// Column order follows enumeration of dic, and each key must name a public property of t.
        /// </summary>
        public static void WriteSheet<T>(string sheetName, List<T> value, Dictionary<string,string> dic,Type t,Worksheet ws)where T:class,new() 
        {
            ws.Name = sheetName;
            int r = 0;
            int c = 0;
            foreach (var item in dic)
            {
                Cell cell = ws.Cells[r, c];
                cell.PutValue(item.Value);
                c++;
            }
            foreach (var item in value)
            {
                // r is advanced before writing, so the first object goes to row 1 under the
                // header.
                r++;
                c = 0;
                foreach (var item1 in dic)
                {
                    // Convert.ToString turns a null property value into an empty string, and every
                    // cell receives text, numbers included.
                    var v = Convert.ToString(t.GetProperty(item1.Key).GetValue(item,null));
                    Cell cell = ws.Cells[r, c];
                    cell.PutValue(v);
                    c++;
                }
            
            }
        }
        /// <summary>
        /// The caller owns the stream; it is written to but not closed here.
        /// </summary>
        public static void Write(Stream stream, string wsName, string[] cols,List<string[]> values)
        {
            Workbook workbook = new Workbook(FileFormatType.CSV);
            if (workbook.Worksheets != null && workbook.Worksheets.Count > 0)
            {
                Worksheet ws = workbook.Worksheets[0];
                ws.Name = wsName;
                int r = 0;
                int c = 0;
                foreach (var item in cols)
                {
                    Cell cell = ws.Cells[r, c];
                    cell.PutValue(item);
                    c++;
                }
                foreach (var item in values)
                {
                    r++;
                    c = 0;
                    // Each row writes as many cells as its array holds, whatever the header
                    // length.
                    foreach (var item1 in item)
                    {
                        var v = item1;
                        Cell cell = ws.Cells[r, c];
                        cell.PutValue(v);
                        c++;
                    }
                
                }

            }
            workbook.Save(stream, SaveFormat.CSV);
            
        }
    }
}
