using System;
using System.Windows.Forms;
using ELRANO.Model;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 选择本地或网络数据
    /// </summary>
    public partial class LocalOrInternetControl : UserControl
    {
        public delegate void LocalOrInternetControl_Changed(object sender, PrisaliaLocalOrInternerChangedArgs e);
        /// <summary>
        /// 切换了本地/网络
        /// </summary>
        public event LocalOrInternetControl_Changed PrisaliaNetChanged;

        public LocalOrInternetControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
        }

        public PrisaliaEnum.LocalOrInternet GetLocalOrInternet()
        {
            return rbInternet.Checked ? PrisaliaEnum.LocalOrInternet.网络 : PrisaliaEnum.LocalOrInternet.本地;
        }

        /// <summary>
        /// Both buttons report a switch; only the one turned on passes it on, so a switch is
        /// reported once.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && PrisaliaNetChanged != null)
            {
                PrisaliaNetChanged(this, new PrisaliaLocalOrInternerChangedArgs());
            }
        }
    }
}
