/*
 * Builds 100 sample Person objects and writes them through ExcelWriter.Write to "123.xls" in the
 * working directory, on a sheet named "asdas".
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ELRANO.Office.Utility.Excel
{
    class Program
    {
        static void Main(string[] args)
        {
            List<Person> ps = new List<Person>();
            for (int i = 0; i < 100; i++)
            {
                ps.Add(new Person { Name = i + "名字", Age = 10000 });
            }
            ExcelWriter.Write<Person>("123.xls","asdas",ps);
        }
    }
}
