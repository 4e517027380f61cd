/*
 * Replaces the standard check box drawing with a plain background and a 5-pixel dot.
 */
using System.Drawing;
using System.Windows.Forms;
using PriviTra;
using PriviTra.Common;

namespace Prisalia.ShareProduct.BLL.UI
{
    public class MyCheck : CheckBox
    {
        public MyCheck()
        { }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.Clear(this.BackColor);

            // The dot is red in Label mode and green in Trade mode; any other
            // PriceViewModel.PriceModel value leaves only the cleared background.
            switch (PriceViewModel.PriceModel)
            {
                case ePriceViewModel.Label:
                    pevent.Graphics.FillEllipse(Brushes.Red, 0, 0, 5, 5);
                    break;
                case ePriceViewModel.Trade:
                    pevent.Graphics.FillEllipse(Brushes.Green, 0, 0, 5, 5);
                    break;
            }
        }
    }
}
