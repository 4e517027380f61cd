/*
 * A WPF search panel that pages goods of one category out of the DAL into a GoodsCollection used
 * as its DataContext, and raises routed events when goods are picked or the panel should be shown.
 * InitialData must run before any search, because it creates the collection and hooks the list's
 * scroll host. A search clears the collection and loads page 1 on the UI thread. Scrolling near
 * the bottom loads the next page on a background task with a pooled DAL. The searches counter lets
 * the panel discard results from a search that has since been replaced.
 */
using EC.SDK;
using EC.SDK.JingDong;
using EC.SDK.Model;
using ELRANO.DALInterface.JingDong;
using ELRANO.Model.ELRANOModel;
using static RaldaRa.PrisaliaWebAPI;
using FenreRa.JingDong.CategoryProvider;
using FenreRa.ViewModel.JingDongViewModel;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace FenreRa.Controls
{
    /// <summary>
    /// Carries the goods picked in the panel. Method defaults to CancleMethod, and the cancel
    /// button's event keeps that default because it sets no Method.
    /// </summary>
    public class ClickGoodsRoutedEventArgs:RoutedEventArgs
    {
        public ClickGoodsRoutedEventArgs(){
            this.Method = enumProcessMethod.CancleMethod;
        }
        public enumProcessMethod Method { get; set; }
        public elranoVersionView Version { get; set; }
        public ELRANOGoods Goods { get; set; }
    }
    /// <summary>
    /// GoodsSearchPanel.xaml 的交互逻辑
    /// </summary>
    public partial class GoodsSearchPanel : UserControl, IDispatherContext
    {
        ScrollViewer ScrollViewer;
        /// <summary>
        /// page restarts at 1 on each search and then grows by one per scroll load; searches goes
        /// up once per reload and tags background loads.
        /// </summary>
        int pagesize = 8;
        int page = 0;
        int searches = 0;

        #region event

        public static readonly RoutedEvent OnClickGoodsRoutedEvent = EventManager.RegisterRoutedEvent(
           "OnClickGoods", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GoodsSearchPanel));

        public event RoutedEventHandler OnClickGoods
        {
            add { AddHandler(OnClickGoodsRoutedEvent, value); }
            remove { RemoveHandler(OnClickGoodsRoutedEvent, value); }
        }

        public static readonly RoutedEvent ShowSearchGoodsRoutedEvent = EventManager.RegisterRoutedEvent(
            "ShowSearchGoods", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(GoodsSearchPanel));

        public event RoutedEventHandler ShowSearchGoods
        {
            add { AddHandler(ShowSearchGoodsRoutedEvent, value); }
            remove { RemoveHandler(ShowSearchGoodsRoutedEvent, value); }
        }

        /// <summary>
        /// The method is always stored, but the version only when one is passed, so a call without
        /// a version keeps the earlier one until a goods click consumes it.
        /// </summary>
        public void InvokeShowSearchGoods(enumProcessMethod method, elranoVersionView versionView = null)
        {
            lastProcessMethod = method;
            if (versionView != null)
                lastVersionView = versionView;
            this.RaiseEvent(new RoutedEventArgs() { RoutedEvent = GoodsSearchPanel.ShowSearchGoodsRoutedEvent, Source = this });
        }
        #endregion

        bool load;
        elranoVersionView lastVersionView;
        enumProcessMethod lastProcessMethod;
        public IJDProductDAL jdProductDAL { get; set; }
        public string JDCategoryId { get; set; }
        public GoodsSearchPanel()
        {
            InitializeComponent();
        }
        bool reloaded = false;
        /// <summary>
        /// 重新加载列表
        /// </summary>
        private void ReloadGoodsList()
        {
            // reloaded blocks re-entry while a reload runs, and asdScrolling does nothing while it
            // is set.
            if (reloaded) return;
            this.page = 1;
            // Raising searches makes any background page load still in flight drop its results
            // when it completes.
            searches++;
            reloaded = true;
            var goodsCol = (DataContext as GoodsCollection);

            goodsCol.Clear();
            int price = 0;
            // An empty or non-numeric price leaves price at 0.
            int.TryParse(txtPrice.Text, out price);
            string key = this.txtKeywords.Text;
            string shopkey = this.shopWords.Text;
            LoadGoodsAtPageCount(goodsCol, price, page, key, shopkey);
            reloaded = false;
        }
        /// <summary>
        /// 在指定页面加载商品
        /// </summary>
        /// <param name="col"></param>
        /// <param name="key"></param>
        /// <param name="shopkey"></param>
        /// <param name="price"></param>
        /// <param name="page"></param>
        private void LoadGoodsAtPageCount(GoodsCollection col, int price, int page, string key, string shopkey)
        {
            // This path uses the panel's own jdProductDAL on the UI thread, while scroll loads
            // take a separate DAL from the pool. The combo box index is cast straight to
            // ECDataSource, so the item order must match the enum order.
            jdProductDAL.BeginDbProcess();
            var goodses = jdProductDAL.GetGoodsInJDCategory(this.JDCategoryId, key, shopkey, price, page, pagesize, (ECDataSource)this.cbmSourceData.SelectedIndex);
            jdProductDAL.EndDbProcess();
            col.AddRange(goodses);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitialData()
        {

            var goodsCol = new GoodsCollection();
            goodsCol.Dispather = this;
            this.DataContext = goodsCol;

            // ScrollHost is a non-public property of the items control, so it is read through
            // reflection.
            ScrollViewer sv = (ScrollViewer)goodsList.GetType().GetProperty("ScrollHost", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(goodsList, null);
            sv.ScrollChanged += asdScrolling;
            ScrollViewer = sv;

        }
        void asdScrolling(object sender, ScrollChangedEventArgs e)
        {
            if (reloaded)
            {
                return;
            }
            // Fires when the bottom of the viewport reaches 90% of the content height. For
            // example, extent 1000, viewport 300 and offset 600 give 900 >= 900, so the next page
            // loads. load then blocks further triggers until this page has been handled on the UI
            // thread.
            if (!load && ScrollViewer.ViewportHeight + ScrollViewer.VerticalOffset >= ScrollViewer.ExtentHeight * 0.9)
            {
                load = true;
                page++;
                int price = 0;
                int.TryParse(this.txtPrice.Text, out price);
                string key = this.txtKeywords.Text;
                string shopkey = this.shopWords.Text;
                // All control values are read here on the UI thread, because the task body must
                // not touch the controls.
                int index = cbmSourceData.SelectedIndex;
                int pageNo = page;
                int search = searches;
                Task.Factory.StartNew((p) =>
                {
                    string key2 = p.ToString();
                    var jdProductDAL = DALPool.Instance.Get();
                    jdProductDAL.BeginDbProcess();
                    // page is captured at scheduling time; load stays true until the results are
                    // handled on the UI thread, and they are dropped if a new search started since.
                    List<ELRANOGoods> goodses;
                    try
                    {
                        goodses = jdProductDAL.GetGoodsInJDCategory(this.JDCategoryId, key, shopkey, price, pageNo, pagesize, (ECDataSource)index);
                    }
                    catch
                    {
                        // On a query failure, load is reset so a later scroll can try again, and
                        // the exception is rethrown, ending the task.
                        load = false;
                        throw;
                    }
                    finally
                    {
                        jdProductDAL.EndDbProcess();
                        // The pooled DAL is ended and returned to the pool whether the query
                        // succeeded or threw.
                        DALPool.Instance.Release(jdProductDAL);
                    }
                    this.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        var goodsCol = (this.DataContext as GoodsCollection);
                        goodsCol.Dispather = this;
                        // Only results of the current search are kept. For example, page 2 of
                        // search 3 that arrives after a new search has raised searches to 4 is
                        // dropped, but load is still cleared.
                        if (search == searches)
                            goodsCol.AddRange(goodses);
                        load = false;
                    }), null);

                }, key);
            }
        }

        private void UCMyView_Click(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var ctrl = sender as Grid;
            var goods = ctrl.DataContext as ELRANOGoods;
            if (goods != null)
            {
                // The version reported is the one stored by InvokeShowSearchGoods. It is cleared
                // after the event so a later click cannot reuse it, while the method stays.
                this.RaiseEvent(new ClickGoodsRoutedEventArgs() { RoutedEvent = GoodsSearchPanel.OnClickGoodsRoutedEvent, Source = ctrl, Goods = goods, Version = this.lastVersionView, Method = this.lastProcessMethod });
                this.lastVersionView = null;
            }
        }
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // Scrolling to the top before reloading puts the viewport at the start of the fresh
            // page 1.
            ScrollViewer.ScrollToHome();
            System.Console.WriteLine("{0} {1} {2} {3} ", ScrollViewer.ExtentHeight, ScrollViewer.VerticalOffset, ScrollViewer.ViewportHeight, ScrollViewer.VerticalOffset);
            ReloadGoodsList();
        }
        /// <summary>
        /// 取消选择商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancleSelect_Click(object sender, RoutedEventArgs e)
        {
            // Cancel reports null goods with the default method and the stored version, then
            // forgets the version.
            RaiseEvent(new ClickGoodsRoutedEventArgs() { RoutedEvent = OnClickGoodsRoutedEvent, Source = this, Goods = null, Version = lastVersionView });
            lastVersionView = null;
        }

        #region IDispatherContext 成员

        /// <summary>
        /// Posts the action asynchronously; the generic overload below instead blocks until the
        /// dispatcher has run the function and returns its result.
        /// </summary>
        public void Invoke(Action act)
        {
            this.Dispatcher.BeginInvoke(act, null);
        }

        public OUT Invoke<OUT>(Func<OUT> func)
        {
            return (OUT)this.Dispatcher.Invoke(func, null);
        }

        #endregion
    }
}
