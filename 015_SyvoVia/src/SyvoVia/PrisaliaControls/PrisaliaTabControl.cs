/*
 * A TabControl whose constructor sets the same 12-pixel regular font used by the other controls
 * here, so tab text matches them.
 */
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 页面的选项卡
    /// </summary>
    public class PrisaliaTabControl : TabControl
    {
        public PrisaliaTabControl()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }
    }
}
