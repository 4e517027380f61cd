/*
 * Lets the user pick one of three e-commerce platforms with radio buttons and announces each
 * switch. GetSelectedECType maps the checked button to an ECType. rb_CheckedChanged, which all
 * three buttons are wired to, raises PrisaliaPlatformChanged with that value, and 苏宁 starts
 * checked.
 */
using System;
using System.Windows.Forms;
using EC.SDK.Model;

namespace SyvoVia.PrisaliaControls.EvraLio
{
    /// <summary>
    /// 选择要管理的电商平台
    /// </summary>
    public partial class ManageECControl : UserControl
    {
        public delegate void ManageECControl_PlatformChanged(object sender, PrisaliaPlatformChangedArgs e);
        /// <summary>
        /// 换了平台
        /// </summary>
        public event ManageECControl_PlatformChanged PrisaliaPlatformChanged;

        public ManageECControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        /// <summary>
        /// 选中的平台
        /// </summary>
        public ECType GetSelectedECType
        {
            get
            {
                if (rbManYi.Checked)
                {
                    return ECType.满艺网;
                }
                if (rbJingDong.Checked)
                {
                    return ECType.京东;
                }
                // 苏宁 is the fallback, so it is also returned when no button is checked.
                return ECType.苏宁;
            }
        }

        /// <summary>
        /// Both buttons of a switch report it; only the one turned on passes it on.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && PrisaliaPlatformChanged != null)
            {
                // The type is read when the event fires, after the new button is already checked,
                // so handlers get the new platform.
                PrisaliaPlatformChanged(this, new PrisaliaPlatformChangedArgs(GetSelectedECType));
            }
        }
    }
}
