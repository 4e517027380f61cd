/*
 * Lets the user pick an upload platform from a drop-down list and announces each change. The
 * list's text items and the platforms array are matched only by position. Reordering one without
 * the other maps names to the wrong ECType.
 */
using System;
using System.Windows.Forms;
using EC.SDK.Model;

namespace SyvoVia.PrisaliaControls.EvraLio
{
    /// <summary>
    /// 选择上传到哪个电商平台
    /// </summary>
    public partial class PlatformControl : UserControl
    {
        /// <summary>
        /// The platforms in the order of the list.
        /// </summary>
        static readonly ECType[] platforms = { ECType.苏宁, ECType.满艺网, ECType.京东 };

        public delegate void PlatformControl_PlatformChanged(object sender, PrisaliaPlatformChangedArgs e);
        /// <summary>
        /// 换了平台
        /// </summary>
        public event PlatformControl_PlatformChanged PrisaliaPlatformChanged;

        public PlatformControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbPlatform.Items.AddRange(new object[] { "苏宁", "满艺网", "京东" });
            // No handler can be attached yet inside the constructor, so this first selection
            // raises no PrisaliaPlatformChanged.
            cbPlatform.SelectedIndex = 0;
        }

        /// <summary>
        /// 选中的平台
        /// </summary>
        public ECType PlatForm
        {
            // SelectedIndex is -1 when nothing is selected, and Math.Max turns that into 0; so -1
            // gives 苏宁 and 2 gives 京东.
            get { return platforms[Math.Max(cbPlatform.SelectedIndex, 0)]; }
        }

        private void cbPlatform_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PrisaliaPlatformChanged != null)
            {
                PrisaliaPlatformChanged(this, new PrisaliaPlatformChangedArgs(PlatForm));
            }
        }
    }
}
