/*
 * Shows shared products matching a search in a grid of 21 tiles and pages through the results. A
 * search click or the Next/Previous buttons renew the cancellation token, set the page index and
 * call _showGoodsBySearchView, which fetches the current page and the page after it. The current
 * page goes to the tiles through BindListTo, and the next page decides whether Next stays enabled.
 * Double-clicking a tile fetches the product's properties and opens a ShowProductPattern form.
 * Permission-denied responses go to the single OnResponse subscriber, and the price check box
 * stays in step with the shared PriceViewModel in both directions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using ELRANO.Model;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.SearchView;

using SyvoVia;

using RaldaRa;
using static RaldaRa.PrisaliaWebAPI;

using PriviTra;

namespace Prisalia.ShareProduct.BLL.UI
{
    public partial class FormSearchProduct : Form, IFormInterface
    {
        /// <summary>
        /// Zero-based page index sent as PageIndex; a search resets it to 0 and Next/Previous move
        /// it by one.
        /// </summary>
        private int _currentShareProductPage = 0;
        /// <summary>
        /// Read once in the constructor from an embedded resource of SyvoVia.dll.
        /// </summary>
        private Image loading;
        /// <summary>
        /// Holds at most one handler: add replaces any earlier subscriber instead of combining, and
        /// remove clears it whatever handler is passed.
        /// </summary>
        public event Action<ELRANOResponse> OnResponse
        {
            add { onResponse = value; }
            remove { onResponse = null; }
        }

        /// <summary>
        /// Detail form, replaced by a new one each time a product is opened through
        /// initialShowProductForm.
        /// </summary>
        private ShowProductPattern ShowProductPattern;

        private Action<ELRANOResponse> onResponse;
        /// <summary>
        /// Source for the current query, renewed before every search or page change; its token is
        /// passed to BindListTo.
        /// </summary>
        private CancellationTokenSource tokenSource;

        public FormSearchProduct()
        {
            InitializeComponent();
            this.Font = new Font("宋体",12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

          // If the named resource is absent, the stream is null and the constructor throws.
          var resAssembly = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll"));
            var resName = "SyvoVia.image.loading.png";
            loading = Image.FromStream(resAssembly.GetManifestResourceStream(resName));

            // Every tile is wired the same way and starts hidden.
            var pvViews = flowLayoutPanel1.Controls.OfType<ProductView>().ToList();

            foreach (var item in pvViews)
            {
                item.UpdateWhileCustomer = true;
                // Opens the detail form with contact information hidden.
                item.MyView_MouseDoubleClickEvent += (p, q) =>
                {
                    ProductView pv = p as ProductView;
                    this.ShowProduct(pv.GoodsBase, eContactInfoState.Hide);
                };

                // Clears the border on every tile, then sets it on the pressed one, so only one
                // tile looks selected.
                item.MyView_MouseDownEvent += (p, q) =>
                {
                    ProductView pv = p as ProductView;
                    foreach (ProductView it in this.flowLayoutPanel1.Controls)
                    {
                        it.SetNoBorder();
                    }

                    pv.SetBorder();
                };

                item.Visible = false;
            }

            //查询
            this.ucpSearch1.OnSearchClick += () =>
            {
                // Cancels the previous token before starting again from page 0.
                ReNewToken();
                _currentShareProductPage = 0;
                _showGoodsBySearchView();
            };

            //下一页
            this.btnNex.Click += (p, q) =>
            {
                ReNewToken();
                _currentShareProductPage++;
                _showGoodsBySearchView();
            };

            //上一页
            this.btnPre.Click += (p, q) =>
            {
                ReNewToken();
                // Clamped at zero: on page 0 a click gives -1, so the index is reset to 0,
                // Previous is disabled and page 0 is reloaded.
                _currentShareProductPage--; 
                if (_currentShareProductPage < 0)
                {
                    btnPre.Enabled = false;
                    _currentShareProductPage = 0;
                }
                else
                {
                    btnPre.Enabled = true;
                }
                _showGoodsBySearchView(); 
            };


            // Switches the global price view between Sale (checked) and Purchase (unchecked).
            this.myCheck1.CheckedChanged += (p, q) =>
            {
                if (this.myCheck1.Checked)
                {
                    PriviTra.Common.PriceViewModel.SetPriceViewModel(ePriceViewModel.Sale); 
                }
                else
                {
                    PriviTra.Common.PriceViewModel.SetPriceViewModel(ePriceViewModel.Purchase); 
                }
            };

            // Registered under the key "searchShareCheck" so that a price-mode change made
            // elsewhere updates the check box.
            PriviTra.Common.PriceViewModel.AddPriceModelChangeAction("searchShareCheck",(p) =>
            {
                myCheck1.Checked = p== ePriceViewModel.Sale;
            });

        }

        /// <summary>
        /// 这个是页面会不停的请求网络，从请求的时间开始来判断
        /// 查询的时候刷新时间
        /// </summary>
        private void ReNewToken()
        {
            // The finally block clears the field even if Cancel throws, and a new source is always
            // created afterwards.
            if (tokenSource != null)
            {
                try
                {
                    tokenSource.Cancel();
                }
                finally
                {
                    tokenSource = null;
                }
            }
            tokenSource = new CancellationTokenSource();
        }


        /// <summary>
        /// Set in _setButtonEnabled to the ID of the last item on a page that has a following page.
        /// </summary>
        private string lastSearchId = "";
        /// <summary>
        /// 通过当前查询条件变化，查询商品视图
        /// </summary>
        private void _showGoodsBySearchView()
        {
            //获取查询条件
            var condition = ucpSearch1.GetSearchCondition();
            condition.GoodsShopNumber = -1;
            condition.PageIndex = _currentShareProductPage;
            // Matches the 21 tiles in flowLayoutPanel1.
            condition.PageSize = 21;

            //执行网络查询
            this.BeginInvoke((Delegate)new Action(() => {
                // Queued with BeginInvoke so the loading animation is set on the UI thread.
                _beginQuery(); 
            }));

            List<ELRANOGoodsBase> goods = new List<ELRANOGoodsBase>();

            // Requests the current page, then the next one (PageIndex + 1); the second response is
            // used only to enable or disable Next.
            var resp = PrisaliaWebAPI.ShareWebApi.ShareSearch(condition, ShopInf.UUID);
            condition.PageIndex += 1;
            var nextresp = PrisaliaWebAPI.ShareWebApi.ShareSearch(condition, ShopInf.UUID);

            if (resp.Success)
            {
                goods = resp.ConvertToGoodsList();
                var ls = flowLayoutPanel1.Controls.Cast<ProductView>().ToList();
                this.BindListTo(goods, ls, tokenSource.Token);
            }
            else
            {
                // On a permission error, the response goes to the subscriber, both buttons are
                // disabled, the animation is cleared, and the method returns before the final
                // block.
                if (resp.ErrorCode == enumErrorCode.没有权限执行此操作)
                {
                    if (this.onResponse != null)
                    {
                        onResponse(resp);
                    }

                    _setButtonEnabled(null, null);
                    _endQuery();
                      
                    return;
                }
                 
                // On any other failure, every tile is hidden; the final block still runs with an
                // empty list, which disables both buttons.
                MessageBox.Show("获取数据失败，失败原因 " + resp.Message);
                foreach (ProductView it in this.flowLayoutPanel1.Controls)
                {
                    it.Visible = false;
                }
            }

            this.BeginInvoke((Delegate)new Action(() =>
            {
                if (nextresp.Success)
                {
                    _setButtonEnabled(goods, nextresp.ConvertToGoodsList());
                }
                else
                {
                    _setButtonEnabled(goods, null);
                }

                _endQuery();
            }));
            
           

        }


        /// <summary>
        /// 下一页为空或其最后一个与当前页相同时，说明这个是最后一页了
        /// </summary>
        private void _setButtonEnabled(List<ELRANOGoodsBase> list,List<ELRANOGoodsBase> next)
        {
            // Previous is enabled only past page 0; an empty current page then disables both
            // buttons.
            this.btnPre.Enabled = this._currentShareProductPage > 0;

            if (list == null || list.Count == 0)
            {
                this.btnNex.Enabled = this.btnPre.Enabled = false;
                return; 
            }

            if (next == null || next.Count == 0)
            {
                this.btnNex.Enabled = false;
                return;
            }

            // A next page whose last ID equals the current page's last ID counts as the end; for
            // example, 21 items with different last IDs keeps Next enabled.
            if (list.Last().GetID() != next.Last().GetID())
            {
                lastSearchId = list.Last().GetID();
                this.btnNex.Enabled = true;
            }
            else
            {
                this.btnNex.Enabled = false;
            }
        }

        private void ShowProduct(ELRANOGoodsBase goodsBase, eContactInfoState cont)
        {
            // A new detail form is created for the product's model type before its properties are
            // fetched.
            initialShowProductForm(goodsBase.ModelType());
            var resp = PrisaliaWebAPI.ShareWebApi.ShareGetGoodsProperty(goodsBase.GetID(), goodsBase.ModelType(), ShopInf.UUID);

            if (resp.Success)
            {
                // Fills goodsBase from the returned JSON, then binds it, applies the contact state
                // and the current price mode, and shows the form.
                ELRANOGoodsBase.LoadFromJson(ref goodsBase, resp.GoodsPropertyJson);

                ShowProductPattern.BindProduct(goodsBase);
                ShowProductPattern.SetContactInfo(cont);
                ShowProductPattern.SwitchViewModel(PriviTra.Common.PriceViewModel.PriceModel);
                ShowProductPattern.Show();
                ShowProductPattern.Focus(); 
            }
            else
            {
                if (resp.ErrorCode == enumErrorCode.没有权限执行此操作)
                {
                    onResponse(resp);
                    return;
                }
                MessageBox.Show("获取数据失败，失败原因 " + resp.Message);
            }
        }

        private void initialShowProductForm(enumModelType modelType)
        {
            this.ShowProductPattern = ShowProductPattern.GetShowShareForm(modelType);

            // Forwards the detail form's responses to this form's subscriber, if one is set.
            this.ShowProductPattern.OnResponse += (p) =>
            {
                if (onResponse != null)
                {
                    onResponse(p);
                }
            };
            this.ShowProductPattern.WindowState = FormWindowState.Normal;

            //从服务器获取当前商品对应的图片文件
            this.ShowProductPattern.OnGetImagesBegin += () =>
            {
                // The image-fetch events are ignored once the form has no handle or has been
                // disposed; Invoke runs the animation change on the UI thread.
                if (!this.IsHandleCreated) return;
                if (this.IsDisposed) return;

                this.Invoke((Delegate)new Action(() => {
                    _beginQuery();
                }));
            };
            this.ShowProductPattern.OnGetImagesEnd += (obj) =>
            {
                if (!this.IsHandleCreated) return;
                if (this.IsDisposed) return;

                this.Invoke((Delegate)new Action(() => { 
                    _endQuery(); 
                }));
            };
        }

        private void _beginQuery()
        {
            // Loads the GIF from this assembly on each call; _endQuery removes it.
            this.picAnimation.Image = Image.FromStream(this.GetType().Assembly.GetManifestResourceStream("Prisalia.ShareProduct.BLL.images.loadProductTPShare.gif"));
        }
        private void _endQuery()
        {
            this.picAnimation.Image = null;
        }
    }

}
