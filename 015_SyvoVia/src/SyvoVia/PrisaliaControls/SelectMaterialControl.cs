/*
 * A row of material radio buttons that raises PrisaliaMaterialChanged with the checked button's
 * text. ResetControl clears every button, and the raiseEvent flag keeps that clearing from firing
 * the event.
 */
using System;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 选择材质（翡翠、和田玉、彩宝、其它）
    /// </summary>
    public partial class SelectMaterialControl : UserControl
    {
        public delegate void SelectMaterialControl_CheckChanged(object sender, PrisaliaMaterailChangedArgs e);

        /// <summary>
        /// 选中了一个材质
        /// </summary>
        public event SelectMaterialControl_CheckChanged PrisaliaMaterialChanged;

        /// <summary>
        /// Cleared only while ResetControl runs, so programmatic unchecking never reaches
        /// subscribers.
        /// </summary>
        private bool raiseEvent = true;

        public SelectMaterialControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取消选择（不触发事件）
        /// </summary>
        public void ResetControl()
        {
            raiseEvent = false;
            // Every child is cast to RadioButton, so this works only while the designer adds
            // nothing else to Controls.
            foreach (Control control in Controls)
            {
                ((RadioButton)control).Checked = false;
            }
            raiseEvent = true;
        }

        private void rbMaterial_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // Unchecking a button also calls this handler, so the Checked test lets only the newly
            // selected button raise the event.
            if (rb.Checked && raiseEvent && PrisaliaMaterialChanged != null)
            {
                PrisaliaMaterialChanged(this, new PrisaliaMaterailChangedArgs(rb.Text));
            }
        }
    }
}
