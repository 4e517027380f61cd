/*
 * Joins each total into one label line as name, a full-width colon and the value, separated by
 * four spaces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 统计合计：一行显示各项合计（如 件数、进价、标签价）
    /// </summary>
    public partial class StatisticTotalControl : UserControl
    {
        public StatisticTotalControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示合计
        /// </summary>
        /// <param name="totals">合计项名称 → 值，按加入顺序显示</param>
        public void SetValues(Dictionary<string, double> totals)
        {
            // Values use "0.##": at most two decimals, trailing zeros dropped. For example, {件数:
            // 3, 进价: 1200.456} shows "件数：3    进价：1200.46". An empty dictionary clears the label.
            lbTotal.Text = string.Join("    ", totals.Select(p => p.Key + "：" + p.Value.ToString("0.##")));
        }
    }
}
