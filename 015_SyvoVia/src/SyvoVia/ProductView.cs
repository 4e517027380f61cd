/*
 * Shows one goods as a small tile and raises its own check, mouse-down and double-click events,
 * always with the view as sender. ShareBind stores the goods, flattens it through an
 * ELRANOGoodsBaseToOne and fills the number, name and price labels. ShowPrice then picks the label
 * or share price from the stored flags. Setting UpdateWhileCustomer to true registers
 * OnPriceModelChanged with PriceViewModel under this view's priceActionID, so a global price-mode
 * switch redraws the price. Dispose removes that registration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using PriviTra;
using PriviTra.Common;
using SyvoVia.PrisaliaSimpleClass;

namespace SyvoVia
{
    /// <summary>
    /// 产品视图（120×148）：缩略图、复选框、编号、名称和价格
    /// </summary>
    public partial class ProductView : UserControl
    {
        public delegate void MyView_CheckChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// 复选框改变（TriggerCheckedChanged为false时不触发）
        /// </summary>
        public event MyView_CheckChangedHandler MyView_CheckChanged;

        /// <summary>
        /// 鼠标按下，sender为本视图
        /// </summary>
        public event Action<object, MouseEventArgs> MyView_MouseDownEvent;

        /// <summary>
        /// 鼠标双击，sender为本视图
        /// </summary>
        public event Action<object, MouseEventArgs> MyView_MouseDoubleClickEvent;

        private ELRANOGoodsBase goodsBase;
        /// <summary>
        /// Reused for every bind; each SetELRANOGoodsBase call overwrites all its fields.
        /// </summary>
        private ELRANOGoodsBaseToOne toOne = new ELRANOGoodsBaseToOne();
        private bool showLabelPrice;
        private bool hidePrice;
        /// <summary>
        /// A key for each view, so registering and removing the price-mode callback touches only
        /// this view's entry.
        /// </summary>
        private readonly string priceActionID = Guid.NewGuid().ToString("N");

        public ProductView()
        {
            InitializeComponent();
            // Events are on by default; callers can switch them off while they set Checked in
            // code.
            TriggerCheckedChanged = true;
        }

        /// <summary>
        /// 为true时，复选框改变才触发MyView_CheckChanged
        /// </summary>
        public bool TriggerCheckedChanged { get; set; }

        public bool Checked
        {
            get { return cbSelect.Checked; }
            set { cbSelect.Checked = value; }
        }

        public ELRANOGoodsBase GoodsBase
        {
            get { return goodsBase; }
        }

        /// <summary>
        /// 为true时，价格随全局价格模式（PriceViewModel）切换：顾客模式显示标签价，同行模式显示共享价
        /// </summary>
        public bool UpdateWhileCustomer
        {
            set
            {
                if (value)
                {
                    PriceViewModel.AddPriceModelChangeAction(priceActionID, OnPriceModelChanged);
                }
                else
                {
                    PriceViewModel.RemovePriceModelChangeAction(priceActionID);
                }
            }
        }

        /// <summary>
        /// 绑定产品
        /// </summary>
        /// <param name="goods">产品</param>
        /// <param name="showLabelPrice">true显示标签价，false显示共享价</param>
        /// <param name="hidePrice">true不显示价格</param>
        public void ShareBind(ELRANOGoodsBase goods, bool showLabelPrice, bool hidePrice = false)
        {
            goodsBase = goods;
            this.showLabelPrice = showLabelPrice;
            this.hidePrice = hidePrice;
            toOne.SetELRANOGoodsBase(goods);
            lbNumber.Text = toOne.GoodsNumber;
            lbName.Text = toOne.GoodsName;
            ShowPrice();
        }

        private void ShowPrice()
        {
            // hidePrice wins over the price mode, so a hidden price stays hidden even after
            // OnPriceModelChanged.
            if (goodsBase == null || hidePrice)
            {
                lbPrice.Text = string.Empty;
            }
            else if (showLabelPrice)
            {
                lbPrice.Text = "标签价:" + toOne.LabelPrice;
            }
            else
            {
                lbPrice.Text = "共享价:" + toOne.SharePrice;
            }
        }

        private void OnPriceModelChanged(ePriceViewModel model)
        {
            // Only ePriceView shows the label price; every other mode shows the share price.
            showLabelPrice = model == ePriceViewModel.ePriceView;
            ShowPrice();
        }

        public void SetImage(Image image)
        {
            pbImage.Image = image;
        }

        // The highlight is painted: changing BorderStyle makes Mono re-create the window, which loses the click.
        private bool border;

        /// <summary>
        /// Invalidate forces a repaint, so OnPaint draws or drops the black frame.
        /// </summary>
        public void SetBorder()
        {
            border = true;
            Invalidate();
        }

        public void SetNoBorder()
        {
            border = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
            }
        }

        public void SetCheckBoxVisible(bool isShow)
        {
            cbSelect.Visible = isShow;
        }

        private void cbSelect_CheckedChanged(object sender, EventArgs e)
        {
            // With TriggerCheckedChanged false, any change to the box passes without an event.
            if (TriggerCheckedChanged && MyView_CheckChanged != null)
            {
                MyView_CheckChanged(this, e);
            }
        }

        private void ProductView_MouseDown(object sender, MouseEventArgs e)
        {
            // The picture and labels send their mouse events here too, so replacing sender with
            // this gives listeners the tile whichever part was clicked.
            if (MyView_MouseDownEvent != null)
            {
                MyView_MouseDownEvent(this, e);
            }
        }

        private void ProductView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MyView_MouseDoubleClickEvent != null)
            {
                MyView_MouseDoubleClickEvent(this, e);
            }
        }
    }
}
