/*
 * Holds the filters of an operation-record search: a keyword, an operation type, and a begin and
 * end day that default to the last seven days. The same filters can be read out in two ways: as an
 * HQL query string from GetHQL, or as an OperationRecordSeacch object carrying enum-based type
 * numbers. Pressing Enter in the keyword box calls the single OnPressEnter handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriviTra;

namespace RenriVik.UI
{
    public partial class RecordSearchPanel : UserControl
    {
        private Action onPressEnter = null;

        /// <summary>
        /// Holds one handler only. Adding a handler replaces any earlier one, and removing any
        /// handler clears it.
        /// </summary>
        public event Action OnPressEnter
        {
            add { onPressEnter = value; }
            remove { onPressEnter = null; }
        }



        /// <summary>
        /// Reused by GetHQL, which clears it before building each query.
        /// </summary>
        StringBuilder strHQL = new StringBuilder();

        public RecordSearchPanel()
        {
            InitializeComponent();
            
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            cbOperationType.Items.AddRange(GetOperationTypes());
            InitControl();
        }
        /// <summary>
        /// 返回操作类型
        /// </summary>
        /// <returns></returns>
        public object[] GetOperationTypes()
        {
            return new object[] { "所有", "借出", "出售", "退还", "调拨", "删除", "退货" };

        }
        /// <summary>
        /// 返回操作记录的Hql
        /// </summary>
        /// <returns></returns>
        public string GetHQL()
        {
            strHQL.Clear();
            strHQL.Append("from OperationRecord o where date(o.OperationDate)>='" + TimePickerBegin.Value.ToString("yyyy-MM-dd") + "'");
            // The end day is made exclusive by adding one day: an end picker on day 10 gives < day
            // 11, so all of day 10 is included.
            strHQL.Append("  and date(o.OperationDate)<'" + TimePickerEnd.Value.AddDays(1).ToString("yyyy-MM-dd") + "'");
            if (cbOperationType.SelectedIndex != 0)
            {
                // Writes the combo position minus one, so 借出 at index 1 becomes type 0.
                strHQL.Append(" and o.OperationType=" + (cbOperationType.SelectedIndex - 1));
            }
            if (tbNumber.Text.Trim() != "")
            {
                // Single quotes are doubled because the keyword is placed inside the quoted like
                // patterns.
                string keyword = tbNumber.Text.Trim().Replace("'", "''");
                strHQL.Append(" and (o.ProdcutNumber like '%" + keyword + "%' or o.Remark like '%" + keyword + "%' or o.OperationObject like '%" + keyword + "%')");
            }
            strHQL.Append(" order by o.OperationDate desc");


            return strHQL.ToString();
        }

        public RaldaRa.OperationRecordSeacch GetOperationRecordSeacch()
        {

            RaldaRa.OperationRecordSeacch search = new RaldaRa.OperationRecordSeacch();
            // EndTime is midnight after the end day and StartTime is midnight of the begin day, so
            // both ends cover whole days. Keys takes the keyword untrimmed.
            search.EndTime = TimePickerEnd.Value.AddDays(1).Date;
            search.Page = 0;
            search.PageSize = 18;
            search.StartTime = TimePickerBegin.Value.Date;
            search.Keys = tbNumber.Text;

            //操作类型的查询
            //所有记录,就是要所有操作记录，那么要将每一个枚举类型都拿出来
            if (cbOperationType.SelectedIndex <= 0)
            {
                // Index 0, or no selection, means all types: each item after 所有 is parsed by name
                // into OperationType. Enum.Parse throws for a name the enum lacks.
                int count = cbOperationType.Items.Count;
                List<int> types = new List<int>();
                for (int i = 1; i < count; i++)//从1开始是为了筛选出来所有的操作类型的枚举，而不包含‘所有’选项的枚举，
                {
                    ELRANO.Model.PrisaliaEnum.OperationType value = (ELRANO.Model.PrisaliaEnum.OperationType)GetEnumFromString(typeof(ELRANO.Model.PrisaliaEnum.OperationType), cbOperationType.Items[i].ToString());
                    types.Add((int)value);
                }

                search.Types = types;
            }
            else
            {
                List<int> types = new List<int>();
                ELRANO.Model.PrisaliaEnum.OperationType useType = (ELRANO.Model.PrisaliaEnum.OperationType)GetEnumFromString(typeof(ELRANO.Model.PrisaliaEnum.OperationType), cbOperationType.SelectedItem.ToString());
                types.Add((int)useType);
                search.Types = types;
            }

            return search;
        }
        /// <summary>
        /// 通过一个字符串和类型获得一个枚举上的值
        /// </summary>
        /// <param name="t"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public object GetEnumFromString(Type t, string value)
        {
           return  Enum.Parse(t, value);
        }
        /// <summary>
        /// 重置控件
        /// </summary>
        public void InitControl()
        {
            tbNumber.Text = "";
            cbOperationType.SelectedIndex = 0;
            // The begin picker keeps the current time of day, but both readers use only the date.
            TimePickerBegin.Value = DateTime.Now.Subtract(new TimeSpan(7, 0, 0, 0));
            TimePickerEnd.Value = DateTime.Now;

        }

        private void tbNumber_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter in the keyword box calls the handler only if one is set.
            if (e.KeyCode == Keys.Return && this.onPressEnter != null)
            {
                this.onPressEnter();
            }
        }
    }
}
