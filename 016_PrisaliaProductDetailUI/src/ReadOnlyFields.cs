using System.Drawing;
using System.Windows.Forms;

namespace Prisalia.ProductDetail.UI
{
    /// <summary>
    /// Lays out the caption and read-only box of one field on the grid the designer panels here use
    /// (columns at 16/138/263, rows 30 pixels apart from 25), for PriceControl, MetalControl and
    /// DiamondsControl.
    /// </summary>
    internal static class ReadOnlyFields
    {
        static readonly int[] captionX = { 16, 138, 263 };
        static readonly int[] boxX = { 52, 173, 297 };

        /// <param name="span">columns the box covers; a box that reaches the last column ends at 392</param>
        internal static TextBox Add(Control box, string caption, int column, int row, int span = 1)
        {
            int y = 25 + 30 * row;
            box.Controls.Add(new Label { AutoSize = true, Location = new Point(captionX[column], y + 4), Text = caption });
            int width = column + span >= 3 ? 392 - boxX[column] : boxX[column + span] - boxX[column] - 41;
            TextBox text = new TextBox { Location = new Point(boxX[column], y), ReadOnly = true, Size = new Size(width, 21) };
            box.Controls.Add(text);
            return text;
        }

        /// <summary>A group box filling the control, titled as the designer panels are.</summary>
        internal static GroupBox Group(UserControl control, string text)
        {
            control.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            control.AutoScaleMode = AutoScaleMode.None;
            GroupBox box = new GroupBox { Dock = DockStyle.Fill, Text = text };
            control.Controls.Add(box);
            return box;
        }
    }
}
