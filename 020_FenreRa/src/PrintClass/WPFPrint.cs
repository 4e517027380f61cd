/*
 * Prints one goods item by opening a LabelPrintWindow, passing the item to its Print method, and
 * closing the window straight after, so each call uses a fresh window.
 */
using System.Windows;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model;
using System.Windows.Controls;

namespace FenreRa.PrintClass
{
    public class WPFPrint
    {
        /// <summary>
        /// 打印单个
        /// </summary>
        /// <param name="p"></param>

        public static void Print(ELRANOGoodsBase p)
        {
            LabelPrintWindow win = new LabelPrintWindow();
            win.Show();
            win.Print(p);
            win.Close();
        }
    }
}
