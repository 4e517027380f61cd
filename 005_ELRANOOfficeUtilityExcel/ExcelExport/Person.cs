using System.ComponentModel.DataAnnotations;

namespace ELRANO.Office.Utility.Excel
{
    /// <summary>
    /// The record Program writes: ExcelWriter makes a column of each property with a DisplayAttribute.
    /// </summary>
    public class Person
    {
        [Display(Name = "姓名")]
        public string Name { get; set; }

        [Display(Name = "年龄")]
        public int Age { get; set; }
    }
}
