/*
 * Mouse event data for a double-clicked product: it passes button, click count, position and wheel
 * delta on to MouseEventArgs and adds the product's ID and enumModelType, both read-only.
 */
using System.Windows.Forms;
using ELRANO.Model.Request;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 双击产品：带产品编号和类型
    /// </summary>
    public class PrisaliaMouseDoubleClickEvent : MouseEventArgs
    {
        public PrisaliaMouseDoubleClickEvent(MouseButtons button, int clicks, int x, int y, int delta, string productID, enumModelType productType)
            : base(button, clicks, x, y, delta)
        {
            ProductID = productID;
            ProductType = productType;
        }

        public string ProductID { get; private set; }

        public enumModelType ProductType { get; private set; }
    }
}
