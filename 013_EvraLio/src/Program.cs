using System;
using System.Windows.Forms;
using EvraLio.UI;

namespace EvraLio
{
    static class program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // the data-access implementations named in infConfig.xml (OperationForm, QueryELRANOGoods)
            ELRANO.DALInterface.InterfaceRegister.LoadDefault();
            // The authorisation window is the main form; closing it ends the message loop and the
            // application.
            Application.Run(new JingDongAuthority());
        }
    }
}
