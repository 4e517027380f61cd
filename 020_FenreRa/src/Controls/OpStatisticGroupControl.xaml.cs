/*
 * Shows sale operation records for a chosen date range in a list view grouped by day, week, month
 * or year. GetOps calls Statistic.GetSaleRecordIn only when the normalised start or end differs
 * from the last fetch. It converts the records into OperationView rows that carry grouping keys
 * and binds them to the list. ChangeGroup then sets the list's single grouping from a combo box
 * tag; both the combo selection and the profit button fetch first and regroup after. ShowProfit
 * becomes visible only for a shop owner. Demo is a fixed list of 100 sample rows.
 */
using static RaldaRa.PrisaliaWebAPI;
using FenreRa.ViewModel;
using ELRANO.Model.Response;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace FenreRa.Controls
{
    /// <summary>
    /// OpStatisticGroupControl.xaml 的交互逻辑
    /// </summary>
    public partial class OpStatisticGroupControl : UserControl
    {
        #region 依赖属性
        /// <summary>
        /// Defaults are profit hidden, group height 530 and group width 1020.
        /// </summary>
        public static readonly DependencyProperty ShowProfitProperty = DependencyProperty.Register("ShowProfit", typeof(Visibility), typeof(OpStatisticGroupControl), new PropertyMetadata(Visibility.Hidden));
        public Visibility ShowProfit
        {
            get { return (Visibility)GetValue(ShowProfitProperty); }
            set { SetValue(ShowProfitProperty, value); }
        }

        public static readonly DependencyProperty GroupHeightProperty = DependencyProperty.Register("GroupHeight", typeof(int), typeof(OpStatisticGroupControl), new PropertyMetadata(530));
        public int GroupHeight
        {
            get { return (int)GetValue(GroupHeightProperty); }
            set { SetValue(GroupHeightProperty, value); }
        }

        public static readonly DependencyProperty GroupWidthProperty = DependencyProperty.Register("GroupWidth", typeof(int), typeof(OpStatisticGroupControl), new PropertyMetadata(1020));
        public int GroupWidth
        {
            get { return (int)GetValue(GroupWidthProperty); }
            set { SetValue(GroupWidthProperty, value); }
        }
        #endregion

        public OpStatisticGroupControl()
        {
            InitializeComponent();
            // End defaults to today at 23:59:59, and start to 6.9 days before that, which is
            // 02:23:59 six days earlier. GetOps later truncates start to midnight, so the default
            // range covers seven whole days.
            endDate.Value = DateTime.Now;
            var d = new DateTime(endDate.Value.Year, endDate.Value.Month, endDate.Value.Day).AddHours(23).AddMinutes(59).AddSeconds(59);
            endDate.Value = d;
            startDate.Value = d.Subtract(TimeSpan.FromDays(6.9));
        }

        private Action<ELRANOResponse> onResponse;
        /// <summary>
        /// Only one handler is held: adding one replaces any earlier handler, and removing any
        /// handler clears it.
        /// </summary>
        public event Action<ELRANOResponse> OnResponse { add { onResponse = value; } remove { onResponse = null; } }

        List<OperationView> _opViews = new List<OperationView>();

        List<ELRANO.Model.ELRANOModel.ELRANOOperationRecord> _date = new List<ELRANO.Model.ELRANOModel.ELRANOOperationRecord>();

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="oplist"></param>
        public void BindOpList(List<ELRANO.Model.ELRANOModel.ELRANOOperationRecord> oplist)
        {
            // Each bind builds a new list and a new ObservableCollection, which gets a fresh
            // default view with no grouping, so ChangeGroup has to run again afterwards; the
            // callers do this after GetOps.
            _opViews = new List<OperationView>();
            foreach (var op in oplist)
            {
                OperationView ov = new OperationView();

                ov.GoodsID = op.GoodsID;
                ov.Date = op.OperationDate;
                ov.Buyer = op.OperationObject;
                ov.BuyerPhone = op.OperationObjectPhone;
                ov.SalePrice = op.OperationParam1;
                ov.SaleCount = op.OperationParam2;
                ov.Seller = op.OperationPerson;
                // OperationType is converted through its string form. Enum.Parse accepts a member
                // name or a numeric string and throws ArgumentException for anything else.
                ov.OperationType = (ELRANO.Model.PrisaliaEnum.OperationType)Enum.Parse(typeof(ELRANO.Model.PrisaliaEnum.OperationType), op.OperationType + "");
                ov.Remark = op.Remark;
                ov.Week = this.WeekOfYear(op.OperationDate);
                ov.Day = op.OperationDate.DayOfYear;
                ov.Month = op.OperationDate.Month;
                _opViews.Add(ov);
            }
            lvUsers.ItemsSource = new ObservableCollection<OperationView>(_opViews);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="oplist"></param>
        public void BindOpList(List<ELRANO.Model.ELRANOModelView.SaleOpRecord> oplist)
        {
            _opViews = new List<OperationView>();
            foreach (var op in oplist)
            {
                OperationView ov = new OperationView();
                ov.BuyPrice = op.BuyPrice;
                ov.GoodsID = op.GoodsID;
                ov.Date = op.Date;
                // A blank buyer or buyer phone is replaced with a placeholder so grouped rows
                // still show a value.
                ov.Buyer = string.IsNullOrWhiteSpace(op.Buyer)?"匿名": op.Buyer;
                ov.BuyerPhone = string.IsNullOrWhiteSpace(op.BuyerPhone) ? "13900000000" : op.BuyerPhone;
                ov.SalePrice = op.SalePrice;
                ov.SaleCount = op.SaleCount;
                ov.Seller = op.Seller;
                ov.OperationType = (ELRANO.Model.PrisaliaEnum.OperationType)Enum.Parse(typeof(ELRANO.Model.PrisaliaEnum.OperationType), op.OperationType + "");
                ov.Remark = op.Remark;
                ov.Week = this.WeekOfYear(op.Date);
                ov.Day = op.Date.DayOfYear;
                ov.Month = op.Date.Month;
                ov.Year = op.Date.Year;
                _opViews.Add(ov);
            }
            lvUsers.ItemsSource = new ObservableCollection<OperationView>(_opViews);
        }

        

        /// <summary>
        /// Weeks start on Sunday, and week 1 runs from 1 January to the first Saturday. day is the
        /// length of week 1: if 1 January is a Wednesday (DayOfWeek 3), day is 4. Then 4 January
        /// (DayOfYear 4) gives ceil(0/7)+1 = 1, and 5 January, a Sunday, gives ceil(1/7)+1 = 2.
        /// </summary>
        private int WeekOfYear(DateTime dt)
        {
            int day = 7 - Convert.ToInt32(DateTime.Parse(dt.Year + "-1-1").DayOfWeek);
            var aa = Math.Ceiling((dt.DayOfYear - day) / 7.0);
            return Convert.ToInt32(aa) + 1;
        }

        /// <summary>
        /// The field is static, so the last grouping chosen is shared by every instance of the
        /// control.
        /// </summary>
        public static enumGroup GroupType;

        public void ChangeGroup(enumGroup eg)
        {
            // Before the first bind there is nothing to group, and GroupType is left as it was.
            if (lvUsers.ItemsSource == null)
                return;
            GroupType = eg;
            CollectionView cvs = (CollectionView)CollectionViewSource.GetDefaultView(lvUsers.ItemsSource);
            // Only one grouping level is kept: replacing index 0 means switching from week to
            // month does not nest the groups. The property name is the enum name, which must match
            // an OperationView property such as Day, Week, Month or Year.
            if (cvs.GroupDescriptions.Count > 0)
            {
                cvs.GroupDescriptions[0] = new PropertyGroupDescription(eg.ToString()); ;
            }
            else
            {
                PropertyGroupDescription groupDescription3 =
                    new PropertyGroupDescription(eg.ToString());
                cvs.GroupDescriptions.Add(groupDescription3);
            }
        }

        private void cbSelected(object sender, RoutedEventArgs e)
        {
            // Fetching first means the grouping below applies to the view of the current
            // ItemsSource; a tag that matches no case leaves the grouping unchanged.
            GetOps();
            var cbx = sender as ComboBoxItem;
            switch (cbx.Tag.ToString())
            {
                case "day":
                    this.ChangeGroup(enumGroup.Day);
                    break;
                case "week":
                    this.ChangeGroup(enumGroup.Week);
                    break;
                case "month":
                    this.ChangeGroup(enumGroup.Month);
                    break;
                case "year":
                    this.ChangeGroup(enumGroup.Year);
                    break;
            }
        }
        private void btnGroupWeek_Click(object sender, EventArgs e)
        {
            GetOps();
        }
        /// <summary>
        /// 获取操作流水
        /// </summary>
        private void GetOps()
        {
            DateTime start = this.startDate.Value;
            // Start is cut to midnight and end is set to 23:59:59 of its own day, so a picker end
            // at 10:00 becomes 23:59:59 of that day.
            start = new DateTime(start.Year, startDate.Value.Month, startDate.Value.Day);
            DateTime end = this.endDate.Value;
            end = new DateTime(end.Year, endDate.Value.Month, endDate.Value.Day).AddHours(23).AddMinutes(59).AddSeconds(59);

            // An unchanged range skips the service call and keeps the bound rows. lastStart and
            // lastEnd start as construction time, which normally differs from these normalised
            // values, so the first call fetches.
            if (start != lastStart || lastEnd != end)
            {
                lastStart = start;
                lastEnd = end;
                var response = Statistic.GetSaleRecordIn(new List<int> { 1,7}, start.ToString(), end.ToString(), PriviTra.ShopInf.UUID);

                // Profit is hidden at each fetch and shown again below only when the account's
                // role is ShopOwner.
                ShowProfit = Visibility.Hidden;
                if (response.Success)
                {

                    this.BindOpList(response.Records);
                }
                else if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.没有权限执行此操作 && this.onResponse != null)
                {
                    this.onResponse(response);
                }
            }

            if (PriviTra.ShopInf.AccountInfo.UserRole == ELRANO.Model.PrisaliaEnum.enumUserRole.ShopOwner)
            {
                ShowProfit = Visibility.Visible;
            }
        }

        private void btnCalcProfit(object sender, EventArgs e)
        {
            // The selection is read before fetching, and the regroup below follows the tag of the
            // currently selected item.
            ComboBoxItem item = this.cmbA.SelectedItem as ComboBoxItem;
            GetOps();
            switch (item.Tag.ToString())
            {
                case "day":
                    this.ChangeGroup(enumGroup.Day);
                    break;
                case "week":
                    this.ChangeGroup(enumGroup.Week);
                    break;
                case "month":
                    this.ChangeGroup(enumGroup.Month);
                    break;
                case "year":
                    this.ChangeGroup(enumGroup.Year);
                    break;
            }
        }
        /// <summary>
        /// Range of the last fetch, compared in GetOps to skip repeated calls for the same dates.
        /// </summary>
        DateTime lastStart = DateTime.Now;
        DateTime lastEnd = DateTime.Now;
    }
    /// <summary>
    /// Holds 100 identical fixed rows whose Date is the time of construction.
    /// </summary>
    public class Demo : List<OperationView>
    {
        public Demo()
        {
            for (int i = 0; i < 100; i++)
            {
                this.Add(new OperationView()
                {
                    Buyer = "asd",
                    BuyerPhone = "1111111",
                    BuyPrice = 100,
                    Date = DateTime.Now,
                    Day = 1,
                    GoodsID = "12312312312",
                    Month = 2,
                    OperationType = ELRANO.Model.PrisaliaEnum.OperationType.出售,
                    Remark = "asdas",
                    SaleCount = 100,
                    SalePrice = 10000,
                    Seller = 100000,
                    Week = 5,
                    Year = 2000
                });
            }
        }
    }
}
