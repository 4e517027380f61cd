/*
 * Panel that draws straight onto its window handle: Clear fills it with DefaultColor, and
 * DrawImage paints an image at the top-left corner. The paint and background overrides are empty,
 * so the panel itself never repaints or erases anything when invalidated.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 放 RECALL的控件
    /// </summary>
    public class PrisaliaDrawingPanel : Panel
    {
        public PrisaliaDrawingPanel()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            Invalidate();

            DefaultColor = SystemColors.Control;
        }

        #region 轨迹图使用
        /// <summary>
        /// 默认的画布颜色
        /// </summary>
        public Color DefaultColor { get; set; }
        #endregion
        /// <summary>
        /// 清理画布
        /// </summary>
        public void Clear()
        {
            using (var gr = Graphics.FromHwnd(Handle))
            {
                gr.Clear(DefaultColor);
            }
        }

        /// <summary>
        /// 在画布上画
        /// </summary>
        /// <param name="img"></param>
        public void DrawImage(Image img)
        {
            if (img != null)
            {
                // A copy is drawn and then disposed, so the caller keeps ownership of img.
                var newimg = (Image)img.Clone();
                using (var gr = Graphics.FromHwnd(Handle))
                {
                    // Stretched into a fixed 500 by 500 square, whatever the panel size or the
                    // image's aspect ratio.
                    gr.DrawImage(newimg, 0, 0, 500, 500);
                    newimg.Dispose();
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //不需要处理背景的擦除动作，避免闪烁
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //只使用双缓冲技术完成绘制
        }
    }
}
