/*
 * Shows up to 21 goods in a fixed grid of ProductView children and passes their mouse and
 * context-menu actions on as higher-level events. BindProductList stores the list and binds item i
 * to child i, hiding the unused children. BindSingleGoods and SetImage later address children by
 * that same position, so the list order and the Controls order must stay aligned. A mouse-down
 * moves a border to the pressed child, a double-click raises PrisaliaMouseDoubleClickEvent, and
 * each of the four context-menu items raises PrisaliaOperationEvent with the goods of the child
 * whose menu was opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static ELRANO.Model.PrisaliaEnum;
using ELRANO.Model.ELRANOModel;
using PriviTra;
using SyvoVia.PrisaliaControls;
using RaldaRa;





namespace SyvoVia
{
    public class ProductViewsBigControl : UserControl
    {
        public ProductViewsBigControl()
        {

            InitializeComponent();

            Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            // Starts empty so BindSingleGoods can search it before any list has been bound; it
            // then finds nothing and changes nothing.
            dataSource = new List<ELRANOGoodsBase>();
        }
       
        #region 事件
        public delegate void ProductViewsBigControl_MouseDoubleClickHandle(object sender, PrisaliaMouseDoubleClickEvent e);
        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        public event ProductViewsBigControl_MouseDoubleClickHandle PrisaliaMouseDoubleClickEvent;
        /// <summary>
        /// 右键菜单事件类型
        /// </summary>
        public delegate void ProductViewsBigControl_PrisaliaOperationHandle(object sender, PrisaliaOperationEventArgs e);

        public event ProductViewsBigControl_PrisaliaOperationHandle PrisaliaOperationEvent;
        #endregion

        /// <summary>
        /// 对象锁
        /// </summary>
        static Object lockObj = new object();
        #region 属性
        private List<ELRANOGoodsBase> dataSource;
        /// <summary>
        /// Returns the list last passed to BindProductList itself, not a copy, so both sides see
        /// the same list.
        /// </summary>
        public List<ELRANOGoodsBase> DateSource
        {
            get
            {
                return this.dataSource;
            }
        }

        #endregion
        /// <summary>
        /// 设置复选框是否显示
        /// </summary>
        /// <param name="isShow">true为显示</param>
        public void SetCheckBoxVisible(bool isShow)
        {
            ProductView control = null;
            // Walks the 21 child views by index; Controls holds only these children, in the order
            // InitializeComponent adds them.
            for (int i = 0; i < 21; i++)
            {
                control = (ProductView)(this.Controls[i]);
                control.SetCheckBoxVisible(isShow);
            }
        }

        /// <summary>
        /// The child currently drawn with a border, or null when none is selected; BindProductList
        /// clears it on every rebind.
        /// </summary>
        private ProductView selectedProductView;
        private void productView1_MyView_MouseDoubleClickEvent(object arg1, MouseEventArgs e)
        {
            if (PrisaliaMouseDoubleClickEvent != null)
            {
                ProductView productViewTemp = null;
                productViewTemp = (ProductView)(arg1);


                if (PrisaliaMouseDoubleClickEvent != null)
                {
                    // The event sender is the child's goods object rather than the control, and
                    // the args carry the mouse data plus that goods' ID and ModelType.
                    PrisaliaMouseDoubleClickEvent(productViewTemp.GoodsBase, new PrisaliaMouseDoubleClickEvent(e.Button, e.Clicks, e.X, e.Y, e.Delta, productViewTemp.GoodsBase.GetID(),productViewTemp.GoodsBase.ModelType()));
                }

            }
        }

        private void productView1_MyView_MouseDownEvent(object arg1, MouseEventArgs arg2)
        {
            if (this.selectedProductView != null)
            {
                this.selectedProductView.SetNoBorder();
            }
            // Removing the old border first keeps at most one child bordered at a time.
            this.selectedProductView = (ProductView)(arg1);

            this.selectedProductView.SetBorder();
        }

        public void BindProductList(List<ELRANOGoodsBase> source, bool showLabelPrice)
        {

            // Keeps the caller's list reference, so BindSingleGoods later writes replacement goods
            // into that same list.
            this.dataSource = source;
            if (this.selectedProductView != null)
            {
                this.selectedProductView.SetNoBorder();
                this.selectedProductView = null;
            }
            // Child i shows source[i], so the list is expected to hold at most 21 items. For 5
            // items, children 0 to 4 are shown and bound, and the second loop hides children 5 to
            // 20 left over from an earlier, longer list.
            int count = source.Count;
            ProductView control = null;
            int i = 0;
            for (; i < count; i++)
            {

                control = (ProductView)(this.Controls[i]);
                control.Visible = true;
                control.ShareBind(source[i], showLabelPrice);
            }

            for (; i < 21; i++)
            {
                this.Controls[i].Visible = false;
            }
        }
        /// <summary>
        /// 绑定单个货物
        /// </summary>
        public void BindSingleGoods(ELRANOGoodsBase goods, Image image, bool showLabelPrice)
        {

            int index = -1;
            // Matches by GetID against the bound list, whose positions equal the child indexes;
            // for an ID not in the list the index is -1 and nothing changes.
            index = dataSource.FindIndex((p) => { return p.GetID() == goods.GetID(); });
            if (index >= 0)
            {
                ProductView control = null;
                control = (ProductView)(this.Controls[index]);
                control.ShareBind(goods, showLabelPrice);
                control.SetImage(image);
                this.dataSource[index] = goods;
            }

        }
        /// <summary>
        /// 给指定的一个控件或所有控件绑定图像
        /// </summary>
        public void SetImage(Image image, bool isSingle, int index)
        {
            ProductView control = null;
            if (isSingle)
            {
                // In single mode an index of 21 or more is ignored, and a null image leaves the
                // child's current image as it is.
                if (index >= 21)
                {
                    return;
                }
                if (image != null)
                {
                    control = (ProductView)(this.Controls[index]);
                    control.SetImage(image);
                }
            }
            else
            {
                // In all-children mode a null image changes nothing; otherwise each child receives
                // its own Clone, so no two children share one Image instance and the caller's
                // image goes to none of them.
                if (image == null)
                {
                    return;
                }
                int count = this.Controls.Count;
                for (int i = 0; i < count; i++)
                {
                    control = (ProductView)(this.Controls[i]);
                    control.SetImage((Image)image.Clone());
                }
            }
        }



        private void viewToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // SourceControl is the child view whose context menu was opened, since all 21 children
            // share cMenuStrip1.
            ProductView productView = (ProductView)(this.cMenuStrip1.SourceControl);
            // All four menu items use this handler. A sender that matches none of them is reported
            // as 查看.
            OperationOfStock operationOfStock = OperationOfStock.查看;
            if (sender.Equals(viewToolStripMenuItem2))
            {
                operationOfStock = OperationOfStock.查看;
            }
            if (sender.Equals(updateToolStripMenuItem))
            {
                operationOfStock = OperationOfStock.修改;
            }
            if (sender.Equals(MenuItemDeletePro))
            {
                operationOfStock = OperationOfStock.删除;
            }
            if (sender.Equals(MenuItemUpdateText))
            {
                operationOfStock = OperationOfStock.修改文字;
            }
            if (PrisaliaOperationEvent != null)
            {
                PrisaliaOperationEventArgs operationArgs = new PrisaliaOperationEventArgs(productView.GoodsBase, operationOfStock);
               
                // The sender passed on here is the clicked menu item, unlike the double-click
                // event, which passes the goods object.
                PrisaliaOperationEvent(sender, operationArgs);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Lays the 21 children out as three rows of seven, each 120 by 148, at y 1, 157 and 309.
        /// All start hidden and share one context menu and the same mouse-down and double-click
        /// handlers, and all four menu items share one Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.components = new System.ComponentModel.Container();
            this.cMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemUpdateText = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDeletePro = new System.Windows.Forms.ToolStripMenuItem();
            this.productView1 = new SyvoVia.ProductView();
            this.productView2 = new SyvoVia.ProductView();
            this.productView3 = new SyvoVia.ProductView();
            this.productView4 = new SyvoVia.ProductView();
            this.productView5 = new SyvoVia.ProductView();
            this.productView6 = new SyvoVia.ProductView();
            this.productView7 = new SyvoVia.ProductView();
            this.productView8 = new SyvoVia.ProductView();
            this.productView9 = new SyvoVia.ProductView();
            this.productView10 = new SyvoVia.ProductView();
            this.productView11 = new SyvoVia.ProductView();
            this.productView12 = new SyvoVia.ProductView();
            this.productView13 = new SyvoVia.ProductView();
            this.productView14 = new SyvoVia.ProductView();
            this.productView15 = new SyvoVia.ProductView();
            this.productView16 = new SyvoVia.ProductView();
            this.productView17 = new SyvoVia.ProductView();
            this.productView18 = new SyvoVia.ProductView();
            this.productView19 = new SyvoVia.ProductView();
            this.productView20 = new SyvoVia.ProductView();
            this.productView21 = new SyvoVia.ProductView();
            this.cMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cMenuStrip1
            // 
            this.cMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem2,
            this.updateToolStripMenuItem,
            this.MenuItemUpdateText,
            this.MenuItemDeletePro});
            this.cMenuStrip1.Name = "contextMenuStrip1";
            this.cMenuStrip1.Size = new System.Drawing.Size(125, 92);
            // 
            // viewToolStripMenuItem2
            // 
            this.viewToolStripMenuItem2.Name = "viewToolStripMenuItem2";
            this.viewToolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.viewToolStripMenuItem2.Text = "查看";
            this.viewToolStripMenuItem2.Click += new System.EventHandler(this.viewToolStripMenuItem2_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.updateToolStripMenuItem.Text = "修改";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem2_Click);
            // 
            // MenuItemUpdateText
            // 
            this.MenuItemUpdateText.Name = "MenuItemUpdateText";
            this.MenuItemUpdateText.Size = new System.Drawing.Size(124, 22);
            this.MenuItemUpdateText.Text = "修改文字";
            this.MenuItemUpdateText.Click += new System.EventHandler(this.viewToolStripMenuItem2_Click);
            // 
            // MenuItemDeletePro
            // 
            this.MenuItemDeletePro.Name = "MenuItemDeletePro";
            this.MenuItemDeletePro.Size = new System.Drawing.Size(124, 22);
            this.MenuItemDeletePro.Text = "删除";
            this.MenuItemDeletePro.Click += new System.EventHandler(this.viewToolStripMenuItem2_Click);
            // 
            // productView1
            // 
            this.productView1.BackColor = System.Drawing.Color.Transparent;
            this.productView1.Checked = false;
            this.productView1.ContextMenuStrip = this.cMenuStrip1;
            this.productView1.Location = new System.Drawing.Point(22, 1);
            this.productView1.Name = "productView1";
            this.productView1.Size = new System.Drawing.Size(120, 148);
            this.productView1.TabIndex = 0;
            this.productView1.Visible = false;
            this.productView1.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView1.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView2
            // 
            this.productView2.BackColor = System.Drawing.Color.Transparent;
            this.productView2.Checked = false;
            this.productView2.ContextMenuStrip = this.cMenuStrip1;
            this.productView2.Location = new System.Drawing.Point(164, 1);
            this.productView2.Name = "productView2";
            this.productView2.Size = new System.Drawing.Size(120, 148);
            this.productView2.TabIndex = 1;
            this.productView2.Visible = false;
            this.productView2.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView2.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView3
            // 
            this.productView3.BackColor = System.Drawing.Color.Transparent;
            this.productView3.Checked = false;
            this.productView3.ContextMenuStrip = this.cMenuStrip1;
            this.productView3.Location = new System.Drawing.Point(308, 1);
            this.productView3.Name = "productView3";
            this.productView3.Size = new System.Drawing.Size(120, 148);
            this.productView3.TabIndex = 2;
            this.productView3.Visible = false;
            this.productView3.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView3.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView4
            // 
            this.productView4.BackColor = System.Drawing.Color.Transparent;
            this.productView4.Checked = false;
            this.productView4.ContextMenuStrip = this.cMenuStrip1;
            this.productView4.Location = new System.Drawing.Point(450, 1);
            this.productView4.Name = "productView4";
            this.productView4.Size = new System.Drawing.Size(120, 148);
            this.productView4.TabIndex = 3;
            this.productView4.Visible = false;
            this.productView4.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView4.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView5
            // 
            this.productView5.BackColor = System.Drawing.Color.Transparent;
            this.productView5.Checked = false;
            this.productView5.ContextMenuStrip = this.cMenuStrip1;
            this.productView5.Location = new System.Drawing.Point(592, 1);
            this.productView5.Name = "productView5";
            this.productView5.Size = new System.Drawing.Size(120, 148);
            this.productView5.TabIndex = 4;
            this.productView5.Visible = false;
            this.productView5.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView5.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView6
            // 
            this.productView6.BackColor = System.Drawing.Color.Transparent;
            this.productView6.Checked = false;
            this.productView6.ContextMenuStrip = this.cMenuStrip1;
            this.productView6.Location = new System.Drawing.Point(732, 1);
            this.productView6.Name = "productView6";
            this.productView6.Size = new System.Drawing.Size(120, 148);
            this.productView6.TabIndex = 5;
            this.productView6.Visible = false;
            this.productView6.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView6.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView7
            // 
            this.productView7.BackColor = System.Drawing.Color.Transparent;
            this.productView7.Checked = false;
            this.productView7.ContextMenuStrip = this.cMenuStrip1;
            this.productView7.Location = new System.Drawing.Point(874, 1);
            this.productView7.Name = "productView7";
            this.productView7.Size = new System.Drawing.Size(120, 148);
            this.productView7.TabIndex = 6;
            this.productView7.Visible = false;
            this.productView7.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView7.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView8
            // 
            this.productView8.BackColor = System.Drawing.Color.Transparent;
            this.productView8.Checked = false;
            this.productView8.ContextMenuStrip = this.cMenuStrip1;
            this.productView8.Location = new System.Drawing.Point(22, 157);
            this.productView8.Name = "productView8";
            this.productView8.Size = new System.Drawing.Size(120, 148);
            this.productView8.TabIndex = 7;
            this.productView8.Visible = false;
            this.productView8.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView8.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView9
            // 
            this.productView9.BackColor = System.Drawing.Color.Transparent;
            this.productView9.Checked = false;
            this.productView9.ContextMenuStrip = this.cMenuStrip1;
            this.productView9.Location = new System.Drawing.Point(164, 157);
            this.productView9.Name = "productView9";
            this.productView9.Size = new System.Drawing.Size(120, 148);
            this.productView9.TabIndex = 8;
            this.productView9.Visible = false;
            this.productView9.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView9.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView10
            // 
            this.productView10.BackColor = System.Drawing.Color.Transparent;
            this.productView10.Checked = false;
            this.productView10.ContextMenuStrip = this.cMenuStrip1;
            this.productView10.Location = new System.Drawing.Point(308, 157);
            this.productView10.Name = "productView10";
            this.productView10.Size = new System.Drawing.Size(120, 148);
            this.productView10.TabIndex = 9;
            this.productView10.Visible = false;
            this.productView10.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView10.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView11
            // 
            this.productView11.BackColor = System.Drawing.Color.Transparent;
            this.productView11.Checked = false;
            this.productView11.ContextMenuStrip = this.cMenuStrip1;
            this.productView11.Location = new System.Drawing.Point(450, 157);
            this.productView11.Name = "productView11";
            this.productView11.Size = new System.Drawing.Size(120, 148);
            this.productView11.TabIndex = 10;
            this.productView11.Visible = false;
            this.productView11.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView11.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView12
            // 
            this.productView12.BackColor = System.Drawing.Color.Transparent;
            this.productView12.Checked = false;
            this.productView12.ContextMenuStrip = this.cMenuStrip1;
            this.productView12.Location = new System.Drawing.Point(592, 157);
            this.productView12.Name = "productView12";
            this.productView12.Size = new System.Drawing.Size(120, 148);
            this.productView12.TabIndex = 11;
            this.productView12.Visible = false;
            this.productView12.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView12.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView13
            // 
            this.productView13.BackColor = System.Drawing.Color.Transparent;
            this.productView13.Checked = false;
            this.productView13.ContextMenuStrip = this.cMenuStrip1;
            this.productView13.Location = new System.Drawing.Point(732, 157);
            this.productView13.Name = "productView13";
            this.productView13.Size = new System.Drawing.Size(120, 148);
            this.productView13.TabIndex = 12;
            this.productView13.Visible = false;
            this.productView13.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView13.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView14
            // 
            this.productView14.BackColor = System.Drawing.Color.Transparent;
            this.productView14.Checked = false;
            this.productView14.ContextMenuStrip = this.cMenuStrip1;
            this.productView14.Location = new System.Drawing.Point(874, 157);
            this.productView14.Name = "productView14";
            this.productView14.Size = new System.Drawing.Size(120, 148);
            this.productView14.TabIndex = 13;
            this.productView14.Visible = false;
            this.productView14.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView14.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView15
            // 
            this.productView15.BackColor = System.Drawing.Color.Transparent;
            this.productView15.Checked = false;
            this.productView15.ContextMenuStrip = this.cMenuStrip1;
            this.productView15.Location = new System.Drawing.Point(22, 309);
            this.productView15.Name = "productView15";
            this.productView15.Size = new System.Drawing.Size(120, 148);
            this.productView15.TabIndex = 14;
            this.productView15.Visible = false;
            this.productView15.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView15.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView16
            // 
            this.productView16.BackColor = System.Drawing.Color.Transparent;
            this.productView16.Checked = false;
            this.productView16.ContextMenuStrip = this.cMenuStrip1;
            this.productView16.Location = new System.Drawing.Point(164, 309);
            this.productView16.Name = "productView16";
            this.productView16.Size = new System.Drawing.Size(120, 148);
            this.productView16.TabIndex = 15;
            this.productView16.Visible = false;
            this.productView16.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView16.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView17
            // 
            this.productView17.BackColor = System.Drawing.Color.Transparent;
            this.productView17.Checked = false;
            this.productView17.ContextMenuStrip = this.cMenuStrip1;
            this.productView17.Location = new System.Drawing.Point(308, 309);
            this.productView17.Name = "productView17";
            this.productView17.Size = new System.Drawing.Size(120, 148);
            this.productView17.TabIndex = 16;
            this.productView17.Visible = false;
            this.productView17.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView17.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView18
            // 
            this.productView18.BackColor = System.Drawing.Color.Transparent;
            this.productView18.Checked = false;
            this.productView18.ContextMenuStrip = this.cMenuStrip1;
            this.productView18.Location = new System.Drawing.Point(450, 309);
            this.productView18.Name = "productView18";
            this.productView18.Size = new System.Drawing.Size(120, 148);
            this.productView18.TabIndex = 17;
            this.productView18.Visible = false;
            this.productView18.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView18.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView19
            // 
            this.productView19.BackColor = System.Drawing.Color.Transparent;
            this.productView19.Checked = false;
            this.productView19.ContextMenuStrip = this.cMenuStrip1;
            this.productView19.Location = new System.Drawing.Point(592, 309);
            this.productView19.Name = "productView19";
            this.productView19.Size = new System.Drawing.Size(120, 148);
            this.productView19.TabIndex = 18;
            this.productView19.Visible = false;
            this.productView19.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView19.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView20
            // 
            this.productView20.BackColor = System.Drawing.Color.Transparent;
            this.productView20.Checked = false;
            this.productView20.ContextMenuStrip = this.cMenuStrip1;
            this.productView20.Location = new System.Drawing.Point(732, 309);
            this.productView20.Name = "productView20";
            this.productView20.Size = new System.Drawing.Size(120, 148);
            this.productView20.TabIndex = 19;
            this.productView20.Visible = false;
            this.productView20.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView20.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // productView21
            // 
            this.productView21.BackColor = System.Drawing.Color.Transparent;
            this.productView21.Checked = false;
            this.productView21.ContextMenuStrip = this.cMenuStrip1;
            this.productView21.Location = new System.Drawing.Point(874, 309);
            this.productView21.Name = "productView21";
            this.productView21.Size = new System.Drawing.Size(120, 148);
            this.productView21.TabIndex = 20;
            this.productView21.Visible = false;
            this.productView21.MyView_MouseDownEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDownEvent);
            this.productView21.MyView_MouseDoubleClickEvent += new System.Action<object, System.Windows.Forms.MouseEventArgs>(this.productView1_MyView_MouseDoubleClickEvent);
            // 
            // ProductViewsBigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.productView1);
            this.Controls.Add(this.productView2);
            this.Controls.Add(this.productView3);
            this.Controls.Add(this.productView4);
            this.Controls.Add(this.productView5);
            this.Controls.Add(this.productView6);
            this.Controls.Add(this.productView7);
            this.Controls.Add(this.productView8);
            this.Controls.Add(this.productView9);
            this.Controls.Add(this.productView10);
            this.Controls.Add(this.productView11);
            this.Controls.Add(this.productView12);
            this.Controls.Add(this.productView13);
            this.Controls.Add(this.productView14);
            this.Controls.Add(this.productView15);
            this.Controls.Add(this.productView16);
            this.Controls.Add(this.productView17);
            this.Controls.Add(this.productView18);
            this.Controls.Add(this.productView19);
            this.Controls.Add(this.productView20);
            this.Controls.Add(this.productView21);
            this.Name = "ProductViewsBigControl";
            this.Size = new System.Drawing.Size(1017, 462);
            this.cMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// productView1 to productView21 sit at Controls indexes 0 to 20 in the order they are
        /// added, which every index-based method here depends on.
        /// </summary>
        private ProductView productView1;
        private ProductView productView2;
        private ProductView productView3;
        private ProductView productView4;
        private ProductView productView5;
        private ProductView productView6;
        private ProductView productView7;
        private ProductView productView8;
        private ProductView productView9;
        private ProductView productView10;
        private ProductView productView11;
        private ProductView productView12;
        private ProductView productView13;
        private ProductView productView14;
        private ProductView productView15;
        private ProductView productView16;
        private ProductView productView17;
        private ProductView productView18;
        private ProductView productView19;
        private ProductView productView20;
        private ProductView productView21;
        private System.Windows.Forms.ContextMenuStrip cMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDeletePro;
        private System.Windows.Forms.ToolStripMenuItem MenuItemUpdateText;
    }
}
