using System.Drawing.Printing;

namespace Prisalia.PrintLabel
{
    /// <summary>
    /// 标签打印机检查
    /// </summary>
    public static class CheckPrintLabel
    {
        /// <summary>
        /// 是否装有名称中含 printerName 的打印机（如 "GoDEX" 也认 "GoDEX_G500"）
        /// </summary>
        public static bool CheckPrinter(string printerName)
        {
            return FindPrinter(printerName) != null;
        }

        /// <summary>
        /// The full name of the first installed printer whose name holds printerName, else null.
        /// </summary>
        public static string FindPrinter(string printerName)
        {
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name.IndexOf(printerName, System.StringComparison.OrdinalIgnoreCase) > -1)
                {
                    return name;
                }
            }
            return null;
        }
    }
}
