/*
 * A read-only detail window for a metal product. BindProduct fills the text boxes from the
 * ELRANOMetal fields, draws a QR code for the item and starts the base image fetch, whose
 * overridden callbacks add 50x50 thumbnails and set the large picture. A price-mode callback,
 * registered under a per-instance GUID key and removed by the same key in WhenDispose, switches
 * between share price and label price and decides whether the contact button and contact group are
 * visible. Contact details are fetched from the web API only when the button is clicked, or are
 * passed in directly for league partners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.League;
using ELRANO.Model.Response;
using ELRANO.Model.Share;
using static RaldaRa.PrisaliaWebAPI;
using PriviTra;
using PriviTra.Common;

namespace Prisalia.ShareProduct.BLL.UI
{
    public partial class ShareShowMetal : ShowProductPattern
    {
        public ShareShowMetal()
        {
            InitializeComponent();

            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            // Field initializers run before the constructor body, so id already holds this
            // instance's key here.
            PriceViewModel.AddPriceModelChangeAction(id, p =>
            {
                SwitchViewModel(p);
                this.btGetContactInfo.Visible = p == ePriceViewModel.Share;
                // The contact group needs both share mode and an already-loaded contact state; the
                // button needs only share mode.
                this.gbContactInfo.Visible = p == ePriceViewModel.Share && this._showContactInfo;
            });
        }


        /// <summary>
        /// The base binding runs first, then the controls are filled, then the image fetch starts.
        /// </summary>
        public override void BindProduct(ELRANOGoodsBase product)
        {
            base.BindProduct(product);
            _bindGoodsToControl((ELRANOMetal)product);
            GetProductImages();

        }

        protected ELRANO.Model.Share.ContactInfo ContactInfo = null;

        /// <summary>
        /// "N" gives 32 hex digits with no hyphens; the same key is used to add and to remove the
        /// price-mode callback.
        /// </summary>
        private string id = Guid.NewGuid().ToString("N");
        private void _bindGoodsToControl(ELRANOMetal goods)
        {
            // Cleared so that the button fetches contact details again for each newly bound
            // product.
            ContactInfo = null;

            pbBarCode.Image = new QRCode().GetProductQRCode(goods.ID);
            // Blanked so the previous product's picture is not shown until the first new image
            // arrives.
            pbShowPic.Image = null;
            tbName.Text = goods.GoodsName;
            tbDescription.Text = goods.GoodsDescription;

            this.bianhao.Text = goods.GoodsNumber;
            this.caizhi.Text = goods.GoodsMaterial;
            this.kuanshi.Text = goods.GoodsStyle;

            this.quankou.Text = goods.GoodsRing.ToString();
            this.zhongliang.Text = goods.GoodsWeight.ToString();
            this.zaiku.Text = goods.StockAvialiableCount.ToString();
            this.changdu.Text = goods.GoodsLength.ToString();
            this.kuandu.Text = goods.GoodsWidth.ToString();

            // Each handler writes only when its flag is true; both share one box and one label, so
            // the label text shows which price is displayed.
            this.InjectEvent(p => p.ShowSharePrice, p =>
            {
                if (p)
                {
                    this.gongxiang.Text = goods.SharePrice.ToString();
                    this.lbSharePrice.Text = "共享价";
                }
            });
            this.InjectEvent(p => p.ShowLabelPrice, p =>
            {
                if (p)
                {
                    this.gongxiang.Text = goods.LabelPrice.ToString();
                    this.lbSharePrice.Text = "标价";
                }
            });

            // Links the contact group's visibility to the ShowContactInfo flag set by
            // SetContactInfo.
            this.gbContactInfo.SearchViewBinding(this, p => p.Visible, p => p.ShowContactInfo);
        }

        /// <summary>
        /// 绑定共享商品的联系方式
        /// </summary>
        public override void BindShareContactInfo()
        {
            // The share price is parsed with int.Parse, so a value such as "12.5" throws
            // FormatException instead of returning a response.
            var res = ShareWebApi.ShareShowContactInfo(_product.GetID(), _product.ModelType(),
                int.Parse(_product.GetPropertyValue("SharePrice").ToString()), ShopInf.UUID);
            if (res.Success)
            {
                this.ContactInfo = res.ContactInfo;
                // A message is shown only when it starts with that prefix; other success messages
                // are ignored.
                if (res.Message.StartsWith("查看联系方式"))
                {
                    MessageBox.Show(res.Message);
                }
                if (ContactInfo != null)
                {
                    this.tbShopAddress.SearchViewBinding(ContactInfo, p => p.Text, p => p.addr);
                    this.tbShopKeeperName.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopkeepername);
                    this.tbShopKeeperPhone.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopkeeperphone);
                    this.tbShopName.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopname);
                    this.tbCompanyName.SearchViewBinding(ContactInfo, p => p.Text, p => p.companyname);

                    SetContactInfo(eContactInfoState.Show);
                }
                else
                {
                    // A successful reply without contact details hides the contact group.
                    SetContactInfo(eContactInfoState.Hide);
                }
            }
            else if (res.ErrorCode == enumErrorCode.没有权限执行此操作)
            {
                // A permission error is handed to onResponse and then the window closes.
                onResponse(res);
                this.Close();
            }
            else
            {
                MessageBox.Show("获取数据失败，失败原因 " + res.Message);
            }
        }

        /// <summary>
        /// 绑定加盟商的联系方式
        /// </summary>
        /// <param name="contactinfo"></param>
        public override void BindLeagueContactInfo(LeagueContactInfoView contactinfo)
        {
            this.btGetContactInfo.Visible = false;
            this.tbShopAddress.SearchViewBinding(contactinfo, p => p.Text, p => p.Addr);
            this.tbShopKeeperName.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendShopKeeper);
            this.tbShopKeeperPhone.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendPhone);
            this.tbShopName.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendShopName);
            this.tbCompanyName.SearchViewBinding(contactinfo, p => p.Text, p => p.CompanyName);

            SetContactInfo(eContactInfoState.Show);
        }

        protected override void GetProductImages()
        {
            // Old thumbnails are removed first so they do not pile up across products.
            flowLayoutPanel1.Controls.Clear();
            base.GetProductImages();
        }

        public override void SetContactInfo(eContactInfoState cis)
        {
            ShowContactInfo = cis == eContactInfoState.Show ? true : false;
        }

        public override void SwitchViewModel(ePriceViewModel pvm)
        {
            // Exactly one of the two price flags is true after this call.
            ShowSharePrice = pvm == ePriceViewModel.Share ? true : false;
            ShowLabelPrice = !ShowSharePrice;
        }

        protected override void OnNewProductImage(int imageIndex, Image img)
        {
            // Invoke throws when the window has no handle or has been disposed, so the image is
            // dropped in those cases.
            if (!IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }

            // Invoke runs the block on the UI thread, which is needed because controls may only be
            // created and added there.
            this.Invoke(new Action(() =>
            {
                var pic = new PictureBox
                {
                    Width = 50,
                    Height = 50,
                    Image = img,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Margin = new Padding(1)
                };
                pic.Click += (sender, args) =>
                {
                    // The thumbnail's own Image object is shown, unlike the first image, which is
                    // cloned.
                    pbShowPic.Image = (sender as PictureBox).Image;
                };
                flowLayoutPanel1.Controls.Add(pic);

            }));
        }
        protected override void OnGetProductImageBegin()
        {
            if (!IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }

            base.OnGetProductImageBegin();
        }
        protected override void OnFirstProductImage(int imageIndex, Image img)
        {
            if (!IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }

            this.Invoke(new Action(() =>
            {
                pbShowPic.Image = img.Clone() as Image;
            }));
        }
        protected override void OnGetProductImageEnd(object obj)
        {
            base.OnGetProductImageEnd(obj);
            // A non-null argument is written to the console and then logged as an exception.
            if (obj != null)
            {
                Console.WriteLine(obj.ToString());
                LogHelper.WriteLog(this.GetType(), (Exception)obj);
            }
        }

        protected override void WhenDispose()
        {
            // The callback is removed first so that a later price-mode change does not reach this
            // window's disposed controls.
            PriviTra.Common.PriceViewModel.RemovePriceModelChangeAction(id);
            base.WhenDispose();
            OnGetProductImageEnd(null);
        }

        private void btGetContactInfo_Click(object sender, EventArgs e)
        {
            // Contact details are requested at most once per bound product, until the next
            // BindProduct resets them.
            if (this.ContactInfo == null)
            {
                this.BindShareContactInfo();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            OnGetProductImageEnd(null);
            // The window is only hidden, not closed, so it stays available for another product.
            this.Hide();
        }
    }
}
