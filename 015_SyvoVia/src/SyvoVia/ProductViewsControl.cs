/*
 * Shows one page of up to 15 goods in a fixed grid of ProductView tiles and keeps a selection of
 * goods that lasts across pages. BindProductList fills the tiles for a page, and a goods item's
 * index in dataSource is also the index of its tile in Controls, which every lookup here relies
 * on. The selection lives in selectedList and items are matched by GetID. It changes through the
 * tiles' check boxes, relayed to PrisaliaCheckChangedEvent subscribers, and through AddProduct,
 * RemoveProduct and the page-wide select methods, which set check boxes with TriggerCheckedChanged
 * switched off and edit selectedList directly. Mouse-down moves a single highlight border between
 * tiles, and a double-click records CurrentProduct and raises PrisaliaMouseDoubleClickEvent.
 */
using ELRANO.Model.ELRANOModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SyvoVia.PrisaliaControls;

namespace SyvoVia
{
    public partial class ProductViewsControl : UserControl
    {
        public delegate void ProductViewsControl_MouseDoubleClickHandle(object sender, PrisaliaMouseDoubleClickEvent e); //定义委托
        public delegate void ProductViewsControl_CheckChangedHandle(object sender, PrisaliaCheckChandedArgs e);      //定义委托
        /// <summary>
        /// Backing delegate fields for the two public events below; each is null while it has no
        /// subscribers, and the tile handlers test for that before doing any work.
        /// </summary>
        private ProductViewsControl_MouseDoubleClickHandle ProductViewsControl_MouseDoubleClickEvent;           //定义事件
        private ProductViewsControl_CheckChangedHandle ProductViewsControl_CheckChangedEvent;                   //定义事件

        /// <summary>
        /// Set only by the double-click handler, so it stays null until a tile holding goods is
        /// double-clicked while someone is subscribed.
        /// </summary>
        private ELRANOGoodsBase currentProduct;
        /// <summary>
        /// Selections from every page bound so far, kept to one entry per GetID value; it is not
        /// cleared when a new page is bound.
        /// </summary>
        private List<ELRANOGoodsBase> selectedList;
        /// <summary>
        /// The goods of the page currently shown, in tile order; index i here is tile Controls[i].
        /// </summary>
        private List<ELRANOGoodsBase> dataSource;

        public ProductViewsControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // Both lists start empty, so the lookups and set operations below work before any page
            // is bound.
            selectedList = new List<ELRANOGoodsBase>();
            dataSource = new List<ELRANOGoodsBase>();
        }

        /// <summary>
        /// 鼠标双击事件
        /// </summary>
        public event ProductViewsControl_MouseDoubleClickHandle PrisaliaMouseDoubleClickEvent
        {
            add
            {
                ProductViewsControl_MouseDoubleClickHandle handler;
                ProductViewsControl_MouseDoubleClickHandle OldMouseDoubleClickHandler; //临时保存旧的事件函数
                do
                {
                    // Lock-free subscribe: read the current delegate, build the combined one, and
                    // store it only if the field still holds what was read; if another thread
                    // changed it in between, the loop retries with the new value.
                    OldMouseDoubleClickHandler = this.ProductViewsControl_MouseDoubleClickEvent;
                    handler = (ProductViewsControl_MouseDoubleClickHandle)System.Delegate.Combine(OldMouseDoubleClickHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ProductViewsControl_MouseDoubleClickHandle>(ref this.ProductViewsControl_MouseDoubleClickEvent, handler, OldMouseDoubleClickHandler) != OldMouseDoubleClickHandler);
            }

            remove
            {
                ProductViewsControl_MouseDoubleClickHandle handler;
                ProductViewsControl_MouseDoubleClickHandle OldMouseDoubleClickHandler;
                do
                {
                    // Same compare-and-retry loop as add, using Delegate.Remove; removing a
                    // handler that was never added leaves the field unchanged.
                    OldMouseDoubleClickHandler = ProductViewsControl_MouseDoubleClickEvent;
                    handler = (ProductViewsControl_MouseDoubleClickHandle)System.Delegate.Remove(OldMouseDoubleClickHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ProductViewsControl_MouseDoubleClickHandle>(ref this.ProductViewsControl_MouseDoubleClickEvent, handler, OldMouseDoubleClickHandler) != OldMouseDoubleClickHandler);
            }
        }

        /// <summary>
        /// 复选框选中事件
        /// </summary>
        public event ProductViewsControl_CheckChangedHandle PrisaliaCheckChangedEvent
        {
            add
            {
                ProductViewsControl_CheckChangedHandle handler;
                ProductViewsControl_CheckChangedHandle OldCheckChangedHandler; //临时保存旧的事件函数
                do
                {
                    // Same compare-and-retry pattern as the double-click event's add accessor.
                    OldCheckChangedHandler = ProductViewsControl_CheckChangedEvent;
                    handler = (ProductViewsControl_CheckChangedHandle)System.Delegate.Combine(OldCheckChangedHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ProductViewsControl_CheckChangedHandle>(ref ProductViewsControl_CheckChangedEvent, handler, OldCheckChangedHandler) != OldCheckChangedHandler);
            }

            remove
            {
                ProductViewsControl_CheckChangedHandle handler;
                ProductViewsControl_CheckChangedHandle OldCheckChangedHandler;
                do
                {
                    OldCheckChangedHandler = ProductViewsControl_CheckChangedEvent;
                    handler = (ProductViewsControl_CheckChangedHandle)System.Delegate.Remove(OldCheckChangedHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<ProductViewsControl_CheckChangedHandle>(ref ProductViewsControl_CheckChangedEvent, handler, OldCheckChangedHandler) != OldCheckChangedHandler);
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public List<ELRANOGoodsBase> DataSouce
        {
            // Returns the list object itself, so a caller can alter the page data that the tile
            // lookups use.
            get { return dataSource; }
        }

        /// <summary>
        /// 已经选择的记录集合
        /// </summary>
        public List<ELRANOGoodsBase> SelectedList
        {
            get { return selectedList; }
            set
            {
                // Merges rather than replaces: null is ignored and only items whose GetID is not
                // already present are added. For example, current IDs {1,2} and a value with IDs
                // {2,3} give {1,2,3}.
                var value_list = value; if (value_list != null)
                {
                    var count = value_list.Count; for (int i = 0; i < count; i++)
                    {
                        var index = selectedList.FindIndex(p => p.GetID() == value_list[i].GetID());
                        if (index == -1)
                        {
                            selectedList.Add(value_list[i]);
                        }
                    }
                }
            }
        } //无法分页，需要所有的记录，将无法分辨记录为第几项，因此只能采用单产品多选的形式做计算

        public List<ELRANOGoodsBase> ClearSelectedList()
        {
            // Empties the selection and unchecks all 15 tiles, then returns the same list object
            // that is now empty.
            selectedList.Clear();
            SetCheckBoxChecked(false);
            return selectedList;
        }

        /// <summary>
        /// 设置checkbox显示与否
        /// </summary>
        /// <param name="isShow"></param>
        public void SetCheckBoxVisible(bool isShow)
        {
            ProductView pv = null;
            // Assumes Controls holds exactly the 15 designer tiles in the order they were added.
            for (int i = 0; i < 15; i++)
            {
                pv = (ProductView)this.Controls[i];
                pv.SetCheckBoxVisible(isShow);
            }
        }

        /// <summary>
        /// 设置所有checkbox选中或者不选中
        /// </summary>
        /// <param name="isChecked"></param>
        public void SetCheckBoxChecked(bool isChecked)
        {
            ProductView pv = null;
            for (int i = 0; i < 15; i++)
            {
                pv = (ProductView)this.Controls[i]; //利用位置确定当前产品
                // Checked is changed with TriggerCheckedChanged off and then switched back on;
                // every method here that sets Checked from code uses this bracket and keeps
                // selectedList itself.
                pv.TriggerCheckedChanged = false;
                pv.Checked = isChecked;
                pv.TriggerCheckedChanged = true;
            }
        } //将checkbox的选中情况同数据模型进行绑定

        /// <summary>
        /// 添加产品
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> AddProduct(ELRANOGoodsBase product)
        {
            int indexOfProductView = -1; //获取位置信息
            // The goods item's position in the current page doubles as its tile index; -1 means it
            // is not on this page, so only selectedList is changed.
            indexOfProductView = dataSource.FindIndex(p => p.GetID() == product.GetID());
            if (indexOfProductView > -1)
            {
                ProductView pv = (ProductView)this.Controls[indexOfProductView];
                pv.TriggerCheckedChanged = false;
                pv.Checked = true;
                pv.TriggerCheckedChanged = true;
            }
            // Remove then add keeps one entry per ID; a product already selected is replaced by
            // the passed instance and moves to the end.
            selectedList.RemoveAll(p => p.GetID() == product.GetID());
            selectedList.Add(product);
            return selectedList;
        }


        /// <summary>
        /// 添加产品
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> AddProduct(List<ELRANOGoodsBase> products)
        {
            var count = products.Count;
            ELRANOGoodsBase product = null;
            int indexOfProductView = -1;
            for (int i = 0; i < count; i++)
            {
                indexOfProductView = -1;
                product = products[i];
                // Same per-item steps as the single-product overload; if the input repeats an ID,
                // only its last occurrence stays in the selection.
                indexOfProductView = dataSource.FindIndex(p => p.GetID() == product.GetID());
                if (indexOfProductView > -1)
                {
                    ProductView pv = (ProductView)this.Controls[indexOfProductView];
                    pv.TriggerCheckedChanged = false;
                    pv.Checked = true;
                    pv.TriggerCheckedChanged = true;
                }
                selectedList.RemoveAll(p => p.GetID() == product.GetID());
                selectedList.Add(product);
            }
            return selectedList;
        }

        /// <summary>
        /// 移除产品
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> RemoveProduct(ELRANOGoodsBase product)
        {
            int indexOfProductView = -1; //获取位置信息
            indexOfProductView = dataSource.FindIndex(p => p.GetID() == product.GetID());
            if (indexOfProductView > -1)
            {
                ProductView pv = (ProductView)this.Controls[indexOfProductView];
                pv.TriggerCheckedChanged = false;
                pv.Checked = false;
                pv.TriggerCheckedChanged = true;
            }
            // Removing a product that is not selected leaves the list unchanged.
            selectedList.RemoveAll(p => p.GetID() == product.GetID());
            return selectedList;
        }


        /// <summary>
        /// 单独绑定某个产品
        /// </summary>
        /// <param name="goods"></param>
        /// <param name="image"></param>
        /// <param name="showLabelPrice"></param>
        public void BindSingleGoods(ELRANOGoodsBase goods, System.Drawing.Image image, bool showLabelPrice)
        {
            int indexOfProductView = -1; //获取位置信息
            // Does nothing when the goods item is not on the current page.
            indexOfProductView = dataSource.FindIndex(p => p.GetID() == goods.GetID());
            if (indexOfProductView >= 0)
            {
                ProductView pvSingle = null;
                pvSingle = (ProductView)this.Controls[indexOfProductView];
                pvSingle.ShareBind(goods, showLabelPrice, false);
                pvSingle.SetImage(image);
                // Puts the new instance into dataSource as well, so later lookups and page-wide
                // selection use the rebound goods.
                dataSource[indexOfProductView] = goods;
            }
        }
        public ELRANOGoodsBase CurrentProduct
        {
            get { return currentProduct; }
        }

        //单个点击事件处理
        private void productView1_MyView_CheckChanged(object sender, EventArgs e)
        {
            // The selection is updated only when someone is subscribed; with no subscriber a
            // user's tick leaves selectedList unchanged.
            if (ProductViewsControl_CheckChangedEvent != null)
            {
                ProductView pv = null;
                pv = (ProductView)sender;
                if (pv.Checked == false)
                {
                    selectedList.RemoveAll(p => p.GetID() == pv.GoodsBase.GetID());
                }
                else
                {
                    // Removing before adding stops a repeated checked notification from creating a
                    // duplicate entry.
                    selectedList.RemoveAll(p => p.GetID() == pv.GoodsBase.GetID());
                    selectedList.Add(pv.GoodsBase);
                }
                // Subscribers get a copy made by ToList, so changes they make to it do not touch
                // selectedList.
                PrisaliaCheckChandedArgs arg = new PrisaliaCheckChandedArgs(selectedList.ToList());
                ProductViewsControl_CheckChangedEvent(sender, arg);
            }
        } //鼠标双击时间处理

        private void productView1_MyView_MouseDoubleClickEvent(object arg1, MouseEventArgs e)
        {
            if (ProductViewsControl_MouseDoubleClickEvent != null)
            {
                var pv = (ProductView)arg1;
                currentProduct = pv.GoodsBase;
                // The event's sender is the goods item, not the tile; a tile with no goods raises
                // nothing but still sets currentProduct to null.
                if (ProductViewsControl_MouseDoubleClickEvent != null && currentProduct != null)
                {
                    PrisaliaMouseDoubleClickEvent event_arg = new PrisaliaMouseDoubleClickEvent(e.Button, e.Clicks, e.X, e.Y, e.Delta,
                      pv.GoodsBase.GetID(), pv.GoodsBase.ModelType());
                    ProductViewsControl_MouseDoubleClickEvent(pv.GoodsBase, event_arg);
                }
            }
        }

        /// <summary>
        /// The tile that holds the highlight border; at most one tile is highlighted at a time.
        /// </summary>
        private ProductView selectedProductView;
        private void productView1_MyView_MouseDownEvent(object arg1, System.Windows.Forms.MouseEventArgs arg2)
        {
            if (selectedProductView != null)
            {
                // Clears the border on the previous tile first, so pressing the same tile twice
                // still leaves it highlighted.
                selectedProductView.SetNoBorder();
            }
            selectedProductView = (ProductView)arg1;
            selectedProductView.SetBorder();
        }

        /// <summary>
        /// 将数据源绑定到产品视图中
        /// </summary>
        /// <param name="source"></param>
        public void BindProductList(List<ELRANOGoodsBase> source, bool showLabelPrice)
        {
            // Unchecks every tile before rebinding, so tiles left over from the previous page do
            // not keep stale ticks.
            SetCheckBoxChecked(false); //重置所有选择状态
            // Holds the caller's list rather than a copy, and assumes it holds at most 15 items,
            // one per tile.
            this.dataSource = source;
            if (selectedProductView != null)
            {
                selectedProductView.SetNoBorder();
                selectedProductView = null;
            }
            var count = source.Count;
            ProductView temp = null;
            int indexOfSelectedList = -1;
            for (int i = 0; i < count; i++)
            {
                indexOfSelectedList = -1;
                temp = (ProductView)this.Controls[i];
                temp.Visible = true;
                temp.ShareBind(source[i], showLabelPrice, false);
                // A tile is checked when its goods' ID is already in selectedList, so selections
                // made on other pages appear again when their page is rebound.
                indexOfSelectedList = selectedList.FindIndex(p => p.GetID() == temp.GoodsBase.GetID());
                temp.TriggerCheckedChanged = false;
                temp.Checked = indexOfSelectedList > -1 ? true : false;
                temp.TriggerCheckedChanged = true;
            }
            // Hides the tiles past the end of the page; with 7 items, tiles 0 to 6 are shown and 7
            // to 14 hidden.
            for (; count < 15; count++)
            {
                this.Controls[count].Visible = false;
            }
        }
        //页面全选
        public List<ELRANOGoodsBase> SelectCurrentPage()
        {
            ProductCompare pc = new ProductCompare();
            var selectedListAlready = new List<ELRANOGoodsBase>();
            // Items compare by ProductCompare. Page items already selected are removed and then
            // the whole page is appended, so each page item appears once. With selection IDs {1,5}
            // and page {5,6}, the result is {1,5,6}.
            selectedListAlready = selectedList.Intersect(dataSource, pc).ToList(); //取交集
            selectedList = selectedList.Except(selectedListAlready, pc).ToList(); //去除原集合中的交集元素
            selectedList.AddRange(dataSource); //添加新集合元素
            SetCheckBoxChecked(true);
            return selectedList;
        }
        //取消页面全选
        public List<ELRANOGoodsBase> CancelSelectCurrentPage()
        {
            ProductCompare pc = new ProductCompare();
            var selectedListAlready = new List<ELRANOGoodsBase>();
            // Removes every page item from the selection; items chosen on other pages stay.
            selectedListAlready = selectedList.Intersect(dataSource, pc).ToList(); //取交集
            selectedList = selectedList.Except(selectedListAlready, pc).ToList(); //去除原集合中的交集元素
            SetCheckBoxChecked(false);
            return selectedList;
        }
        //判断是否已经全选
        public bool isSelectAll()
        {
            ProductCompare pc = new ProductCompare();
            var selectedListAlready = new List<ELRANOGoodsBase>();
            // Intersect yields each matching item once, so the count equals the page size only if
            // every page item is selected; an empty page gives 0 == 0 and returns true.
            selectedListAlready = selectedList.Intersect(dataSource, pc).ToList(); //取交集
            return selectedListAlready.Count == dataSource.Count;
        }

        public void SetImage(System.Drawing.Image image, bool isSingle, int index)
        {
            ProductView temp = null;
            if (isSingle)
            {
                // Single mode ignores an index of 15 or more and a null image, leaving the tile
                // unchanged.
                if (index >= 15) { return; }
                if (image != null)
                {
                    temp = (ProductView)this.Controls[index];
                    temp.SetImage(image);
                }
            }
            else
            {
                var count = this.Controls.Count;
                for (int i = 0; i < count; i++)
                {
                    temp = (ProductView)this.Controls[i];
                    // Batch mode gives every tile its own clone, so no two tiles share one Image
                    // object.
                    temp.SetImage((System.Drawing.Image)image.Clone());
                }
            }
        }
    }
}
