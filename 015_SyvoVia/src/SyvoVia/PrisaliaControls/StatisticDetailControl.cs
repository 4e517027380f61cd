/*
 * Fills a read-only two-column grid from a dictionary of names to values, with the headers taken
 * from the row-kind and value-kind constants.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 统计明细表：每行一个材质或款式，和它的件数、进价或标签价
    /// </summary>
    public partial class StatisticDetailControl : UserControl
    {
        /// <summary>
        /// 行的种类
        /// </summary>
        public const string mateiral = "材质";
        public const string style = "款式";

        /// <summary>
        /// 值的种类
        /// </summary>
        public const string account = "件数";
        public const string buyPrice = "进价";
        public const string labelPrice = "标签价";

        public StatisticDetailControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示统计值
        /// </summary>
        /// <param name="values">材质或款式 → 值</param>
        /// <param name="rowKind">mateiral 或 style</param>
        /// <param name="valueKind">account、buyPrice 或 labelPrice</param>
        public void SetValuesToDgv(Dictionary<string, double> values, string rowKind, string valueKind)
        {
            colKind.HeaderText = rowKind;
            colValue.HeaderText = valueKind;
            // Clearing first makes each call replace the table; an empty dictionary leaves only
            // the headers.
            dgvDetail.Rows.Clear();
            foreach (KeyValuePair<string, double> item in values)
            {
                // Counts are shown with no decimals and prices with two; for example, 3.0 shows as
                // 3 under 件数, and 1234.5 shows as 1234.50 under 进价.
                dgvDetail.Rows.Add(item.Key, valueKind == account ? item.Value.ToString("0") : item.Value.ToString("0.00"));
            }
        }
    }
}
