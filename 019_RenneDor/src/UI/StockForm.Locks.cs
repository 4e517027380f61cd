/*
 * Declares a static lock object shared by every StockForm instance.
 */
using System.Windows.Forms;
using SyvoVia;


namespace RenneDor.UI
{
    /// <summary>
    /// 自定义窗体基类
    /// </summary>
    public partial class StockForm : Form, IFormInterface
    {
        private static object newThreadLock = new object();
    }
}
