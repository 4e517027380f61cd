using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;

namespace Tests.SyvoVia
{
    /// <summary>Drives WinForms controls as a user would, without showing a window.</summary>
    static class Ui
    {
        /// <summary>Puts the control on a form that is never shown and makes every window handle.</summary>
        internal static T OnForm<T>(T control) where T : Control
        {
            var form = new Form();
            form.Controls.Add(control);
            MakeHandles(form);
            return control;
        }

        static void MakeHandles(Control control)
        {
            IntPtr handle = control.Handle;
            foreach (Control child in control.Controls)
            {
                MakeHandles(child);
            }
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a protected On… method, as the window's message would.</summary>
        internal static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>A right click on the control: the window message that opens its context menu.</summary>
        internal static void RightClick(Control control)
        {
            Point p = control.PointToScreen(new Point(3, 3));
            Message msg = Message.Create(control.Handle, 0x007B /* WM_CONTEXTMENU */, control.Handle, (IntPtr)((p.Y << 16) | p.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { msg });
        }

        internal static List<ELRANOGoodsBase> Goods(int first, int count)
        {
            return Enumerable.Range(first, count).Select(i => (ELRANOGoodsBase)new ELRANOGoods
            {
                ID = "100203" + i.ToString("D4"),
                GoodsNumber = "FC" + i,
                GoodsName = "翡翠挂件" + i,
                LabelPrice = 1000 + i,
                SharePrice = 500 + i,
            }).ToList();
        }

        internal static Bitmap Photo(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.SeaGreen);
            }
            return bmp;
        }
    }
}
