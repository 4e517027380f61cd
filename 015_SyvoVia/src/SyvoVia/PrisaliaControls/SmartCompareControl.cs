/*
 * Builds a WeightSearch from the weight and tolerance boxes and the material and style lists, with
 * every request sized to pageSize. The style list is rebuilt from StockSearchControl whenever the
 * material changes, and it always starts with the StockSearchControl.All entry.
 */
using System;
using System.Windows.Forms;
using ELRANO.Model.SearchView;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 称重比对：按重量（加减误差）、材质和款式查找货品
    /// </summary>
    public partial class SmartCompareControl : UserControl
    {
        /// <summary>
        /// 比对页一页的货品数（ProductViewsBigControl）
        /// </summary>
        const int pageSize = 21;

        public SmartCompareControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            cbMaterial.Items.AddRange(StockSearchControl.Materials);
            // Moving from no selection to index 0 fires cbMaterial_SelectedIndexChanged, which
            // fills the style list; this needs at least one material.
            cbMaterial.SelectedIndex = 0;
        }

        /// <summary>
        /// 输入的重量，没有输入时为0
        /// </summary>
        public float GetWeight()
        {
            return tbWeight.GetFloatValue();
        }

        public void SetWeight(float weight)
        {
            // Formats with the current culture, the same culture IntegerTextBox uses to parse it
            // back.
            tbWeight.Text = weight.ToString();
        }

        /// <summary>
        /// Weights from the entered weight less the allowed difference (not below 0) to the
        /// weight plus it; "所有" leaves material or style open.
        /// </summary>
        public WeightSearch GetWeightSearch()
        {
            WeightSearch weightSearch = new WeightSearch();
            float weight = GetWeight();
            float range = tbRange.GetFloatValue();
            // The lower bound is clamped at 0: a weight of 0.3 with the default range of 0.5
            // searches from 0 to 0.8.
            weightSearch.LowWeight = Math.Max(0, weight - range);
            weightSearch.HighWeight = weight + range;
            weightSearch.ModelType = StockSearchControl.ModelTypeOf(cbMaterial.Text);
            weightSearch.GoodsMaterial = StockSearchControl.MaterialFilterOf(cbMaterial.Text);
            // Index 0 is the All entry, so a style is set only when a real style is chosen.
            if (cbStyle.SelectedIndex > 0)
            {
                weightSearch.GoodsStyle = cbStyle.Text;
            }
            weightSearch.PageSize = pageSize;
            return weightSearch;
        }

        private void cbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbStyle.Items.Clear();
            cbStyle.Items.Add(StockSearchControl.All);
            cbStyle.Items.AddRange(StockSearchControl.StylesOf(cbMaterial.Text));
            cbStyle.SelectedIndex = 0;
        }
    }
}
