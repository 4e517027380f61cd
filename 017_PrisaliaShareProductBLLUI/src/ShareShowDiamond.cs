/*
 * Shows one diamond product in a window: its text fields, a QR code for its ID, a large picture
 * with a strip of clickable thumbnails, a price, and the seller's contact details on request.
 * BindProduct fills the read-only text boxes and then starts the inherited image fetch, whose
 * callbacks reach the controls through Invoke. A global price view mode is subscribed in the
 * constructor under the per-instance id key and unsubscribed in WhenDispose. That mode sets
 * ShowSharePrice or ShowLabelPrice, and the handlers registered during binding read those flags to
 * pick the shown price and its caption. Contact details come either from the share web API on a
 * button click, cached in ContactInfo, or directly through BindLeagueContactInfo; both paths end
 * in SetContactInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ELRANO.Model.Response;
using ELRANO.Model.ELRANOModel;
using static RaldaRa.PrisaliaWebAPI;
using ELRANO.Model.Share;
using PriviTra;
using PriviTra.Common;

namespace Prisalia.ShareProduct.BLL.UI
{
    public class ShareShowDiamond : ShowProductPattern
    {
        /// <summary>
        /// Holds the result of the last successful share contact request. Every product bind resets
        /// it to null, so the next click on the button fetches details for the new product. While
        /// it is non-null, btGetContactInfo_Click sends no request.
        /// </summary>
        protected ContactInfo ContactInfo;
        private System.ComponentModel.IContainer components;
        public ShareShowDiamond()
        {
            InitializeComponent();
            // Sets the same font as InitializeComponent, again after it has run.
            Font = new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // The id field initializer runs before the constructor body, so the key is already a
            // fresh GUID here. The same key is used to remove this action in WhenDispose.
            PriviTra.Common.PriceViewModel.AddPriceModelChangeAction(id, (p) =>
            {
                SwitchViewModel(p);
                btGetContactInfo.Visible = (p == ePriceViewModel.Share);
                // The group shows only in share mode and only while _showContactInfo is set. The
                // league path does not go through this action.
                gbContactInfo.Visible = ((p == ePriceViewModel.Share) && (_showContactInfo));
            });
        }

        /// <summary>
        /// The base binding runs first, then the fields are filled, then the image fetch starts.
        /// The product must be a ELRANODiamond, or the cast throws.
        /// </summary>
        public override void BindProduct(ELRANOGoodsBase product)
        {
            base.BindProduct(product);
            this._bindGoodsToControl((ELRANODiamond)product);
            this.GetProductImages();
        }

        private void _bindGoodsToControl(ELRANODiamond goods)
        {
            // Clears the cached contact so details from the previous product are not reused for
            // this one.
            ContactInfo = null;
            pbBarCode.Image = new PriviTra.QRCode().GetProductQRCode(goods.ID);
            pbShowPic.Image = null;
            mingcheng.Text = goods.GoodsName;
            miaoshu.Text = goods.GoodsDescription;
            bianhao.Text = goods.GoodsNumber;
            caizhi.Text = goods.GoodsMaterial;
            kuanshi.Text = goods.GoodsStyle;
            xingzhuang.Text = goods.GemShape;
            jinshu.Text = (goods.GoodsMainMetal);
            fushi.Text = goods.MateGem;
            quankou.Text = goods.GoodsRing.ToString();
            yanse.Text = goods.GemColor;
            jingdu.Text = goods.GemNeatness;
            yingguang.Text = goods.GemFRSValue;
            qiegong.Text = goods.GemCutGrade;
            duichen.Text = goods.GemSymmetric;
            paoguang.Text = goods.GemPolishing;
            zhengshu.Text = goods.GoodsCerNumber;
            // Starts with the share price whatever the mode; the two handlers below may replace
            // the text and caption.
            gongxiang.Text = goods.SharePrice.ToString();
            zaiku.Text = goods.StockAvialiableCount.ToString();
            // The lambda captures this call's goods, so the swapped text is always this product's
            // price.
            this.InjectEvent(p => p.ShowSharePrice, p =>
            {
                if (p)
                {
                    gongxiang.Text = goods.SharePrice.ToString();
                    lbSharePrice.Text = "共享价";
                }
            });
            this.InjectEvent(p => p.ShowLabelPrice, p =>
            {
                if (p)
                {
                    gongxiang.Text = goods.LabelPrice.ToString();
                    lbSharePrice.Text = "标价";
                }
            });
            // Ties the group's Visible to ShowContactInfo, which SetContactInfo writes.
            gbContactInfo.SearchViewBinding(this, p => p.Visible, p => p.ShowContactInfo);
        }

        /// <summary>
        /// Sends the product ID, its model type, its SharePrice as an int, and this shop's UUID.
        /// The SharePrice text must parse as an integer: a value such as "1200.50" makes int.Parse
        /// throw a FormatException.
        /// </summary>
        public override void BindShareContactInfo()
        {
            var response = ShareWebApi.ShareShowContactInfo(_product.GetID(), _product.ModelType(), int.Parse(_product.GetPropertyValue("SharePrice").ToString()), PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                ContactInfo = response.ContactInfo;
                // Only a message that starts with the button's own caption text is shown on
                // success.
                if (response.Message.StartsWith("查看联系方式"))
                {
                    MessageBox.Show(response.Message);
                }
                // A successful reply can carry no contact; in that case the group is hidden and
                // ContactInfo stays null, so a later click asks again.
                if (ContactInfo != null)
                {
                    this.tbShopAddress
                        .SearchViewBinding(this.ContactInfo,
                            p => p.Text,
                            p => p.addr);
                    this.tbShopKeeperName
                        .SearchViewBinding(this.ContactInfo,
                            p => p.Text,
                            p => p.shopkeepername);
                    this.tbShopKeeperPhone
                        .SearchViewBinding(this.ContactInfo,
                            p => p.Text,
                            p => p.shopkeeperphone);
                    this.tbShopName
                        .SearchViewBinding(this.ContactInfo,
                            p => p.Text,
                            p => p.shopname);
                    this.tbCompanyName
                        .SearchViewBinding(this.ContactInfo,
                            p => p.Text,
                            p => p.companyname);
                    this.SetContactInfo(eContactInfoState.Show);
                }
                else
                {
                    this.SetContactInfo(eContactInfoState.Hide);
                }
            }
            else
            {
                // On a login timeout the response goes to onResponse and this window closes. Every
                // other failure only shows the message.
                if (response.ErrorCode == enumErrorCode.登陆超时)
                {
                    this.onResponse((ELRANOResponse)response);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("获取数据失败，失败原因 " + response.Message);
                }
            }
        }

        /// <summary>
        /// Details arrive already known, so the fetch button is hidden and no web call is made. The
        /// bound property names differ from the share path's ContactInfo.
        /// </summary>
        public override void BindLeagueContactInfo(ELRANO.Model.League.LeagueContactInfoView contactinfo)
        {
            this.btGetContactInfo.Visible = false;
            this.tbShopAddress
                .SearchViewBinding(contactinfo,
                    p => p.Text,
                    p => p.Addr);
            this.tbShopKeeperName
                .SearchViewBinding(contactinfo,
                    p => p.Text,
                    p => p.FriendShopKeeper);
            this.tbShopKeeperPhone
                .SearchViewBinding(contactinfo,
                    p => p.Text,
                    p => p.FriendPhone);
            this.tbShopName
                .SearchViewBinding(contactinfo,
                    p => p.Text,
                    p => p.FriendShopName);
            this.tbCompanyName
                .SearchViewBinding(contactinfo,
                    p => p.Text,
                    p => p.CompanyName);
            this.SetContactInfo(eContactInfoState.Show);
        }

        /// <summary>
        /// Removes the previous product's thumbnails before the new fetch adds more.
        /// </summary>
        protected override void GetProductImages()
        {
            flowLayoutPanel1.Controls.Clear();
            base.GetProductImages();
        }

        public override void SetContactInfo(eContactInfoState cis)
        {
            this.ShowContactInfo = (cis == eContactInfoState.Show);
        }

        /// <summary>
        /// Exactly one flag ends up true. Share mode selects the share price, and any other mode
        /// selects the label price.
        /// </summary>
        public override void SwitchViewModel(ePriceViewModel pvm)
        {
            this.ShowSharePrice = (pvm == ePriceViewModel.Share);
            this.ShowLabelPrice = !this.ShowSharePrice;
        }

        /// <summary>
        /// Invoke needs a live window handle, so the callback does nothing before the handle exists
        /// or after disposal. Each image becomes a 50x50 zoomed thumbnail.
        /// </summary>
        protected override void OnNewProductImage(int imageIndex, Image img)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }
            this.Invoke(
                new Action(
                    () =>
                    {
                        PictureBox pb = new PictureBox()
                        {
                            Width = 50,
                            Height = 50,
                            Image = img,
                            SizeMode = PictureBoxSizeMode.Zoom,
                            Margin = new System.Windows.Forms.Padding(1)
                        };
                        pb.Click += (sender, args) =>
                        {
                            // Shows the thumbnail's own Image object, with no copy made.
                            this.pbShowPic.Image = (sender as PictureBox).Image;
                        };
                        flowLayoutPanel1.Controls.Add(pb);
                    })
                );
        }
        protected override void OnGetProductImageBegin()
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }
            base.OnGetProductImageBegin();
        }
        /// <summary>
        /// The large picture gets a clone, so it does not share that Image object with the
        /// thumbnail built from it.
        /// </summary>
        protected override void OnFirstProductImage(int imageIndex, Image img)
        {
            if (!this.IsHandleCreated)
            {
                return;
            }
            if (this.IsDisposed)
            {
                return;
            }
            this.Invoke(new Action(
                 () =>
                 {
                     pbShowPic.Image = img.Clone() as Image;
                 })
                 );
        }
        /// <summary>
        /// A non-null obj must be an Exception, or the cast throws. The exception is printed to the
        /// console and logged under this form's type.
        /// </summary>
        protected override void OnGetProductImageEnd(object obj)
        {
            base.OnGetProductImageEnd(obj);
            if (obj != null)
            {
                Console.WriteLine(obj.ToString());
                PriviTra.LogHelper.WriteLog(this.GetType(), (Exception)obj);
            }
        }
        protected override void WhenDispose()
        {
            // Unsubscribes first, so a later price mode change no longer reaches this disposed
            // form.
            PriviTra.Common.PriceViewModel.RemovePriceModelChangeAction(id);
            base.WhenDispose();
            OnGetProductImageEnd(null);
        }
        /// <summary>
        /// A 32-character hex GUID with no hyphens ("N" format) that keys this instance's price
        /// mode action.
        /// </summary>
        private string id = Guid.NewGuid().ToString("N");

        private void btGetContactInfo_Click(object sender, EventArgs e)
        {
            // Fetches only when nothing is cached for the current product.
            if (this.ContactInfo == null)
            {
                this.BindShareContactInfo();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the window rather than closing it. The price mode subscription therefore stays
            // active until WhenDispose runs.
            this.OnGetProductImageEnd(null);
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 500x500 main picture on the left with the thumbnail strip below it. On the
        /// right it stacks the basic info, property, parameter and contact groups, and puts the
        /// fetch and close buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.mingcheng = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbContactInfo = new System.Windows.Forms.GroupBox();
            this.tbShopAddress = new System.Windows.Forms.TextBox();
            this.lbShopAddress = new System.Windows.Forms.Label();
            this.tbShopKeeperPhone = new System.Windows.Forms.TextBox();
            this.lbShopKeeperPhone = new System.Windows.Forms.Label();
            this.tbShopKeeperName = new System.Windows.Forms.TextBox();
            this.lbShopKeeperName = new System.Windows.Forms.Label();
            this.tbShopName = new System.Windows.Forms.TextBox();
            this.lbShopName = new System.Windows.Forms.Label();
            this.tbCompanyName = new System.Windows.Forms.TextBox();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.pbShowPic = new System.Windows.Forms.PictureBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.gbBarCode = new System.Windows.Forms.GroupBox();
            this.pbBarCode = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.jingdu = new System.Windows.Forms.TextBox();
            this.lbTrans = new System.Windows.Forms.Label();
            this.fushi = new System.Windows.Forms.TextBox();
            this.lbmt = new System.Windows.Forms.Label();
            this.jinshu = new System.Windows.Forms.TextBox();
            this.lbhome = new System.Windows.Forms.Label();
            this.yingguang = new System.Windows.Forms.TextBox();
            this.lbZhengshu = new System.Windows.Forms.Label();
            this.quankou = new System.Windows.Forms.TextBox();
            this.xingzhuang = new System.Windows.Forms.TextBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.kuanshi = new System.Windows.Forms.TextBox();
            this.lbStyle = new System.Windows.Forms.Label();
            this.caizhi = new System.Windows.Forms.TextBox();
            this.lbMaterial = new System.Windows.Forms.Label();
            this.lbTheme = new System.Windows.Forms.Label();
            this.yanse = new System.Windows.Forms.TextBox();
            this.gbPrice = new System.Windows.Forms.GroupBox();
            this.paoguang = new System.Windows.Forms.TextBox();
            this.zhengshu = new System.Windows.Forms.TextBox();
            this.qiegong = new System.Windows.Forms.TextBox();
            this.lbLength = new System.Windows.Forms.Label();
            this.zaiku = new System.Windows.Forms.TextBox();
            this.lbDiameterSize = new System.Windows.Forms.Label();
            this.lbWeight = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.duichen = new System.Windows.Forms.TextBox();
            this.gongxiang = new System.Windows.Forms.TextBox();
            this.lbSharePrice = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btGetContactInfo = new System.Windows.Forms.Button();
            this.miaoshu = new System.Windows.Forms.TextBox();
            this.gbBasicInfo = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbSe = new System.Windows.Forms.Label();
            this.bianhao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gbContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.gbBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.gbBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // mingcheng
            // 
            this.mingcheng.Location = new System.Drawing.Point(55, 22);
            this.mingcheng.Name = "mingcheng";
            this.mingcheng.ReadOnly = true;
            this.mingcheng.Size = new System.Drawing.Size(238, 21);
            this.mingcheng.TabIndex = 69;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 511);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(512, 53);
            this.flowLayoutPanel1.TabIndex = 143;
            // 
            // gbContactInfo
            // 
            this.gbContactInfo.Controls.Add(this.tbShopAddress);
            this.gbContactInfo.Controls.Add(this.lbShopAddress);
            this.gbContactInfo.Controls.Add(this.tbShopKeeperPhone);
            this.gbContactInfo.Controls.Add(this.lbShopKeeperPhone);
            this.gbContactInfo.Controls.Add(this.tbShopKeeperName);
            this.gbContactInfo.Controls.Add(this.lbShopKeeperName);
            this.gbContactInfo.Controls.Add(this.tbShopName);
            this.gbContactInfo.Controls.Add(this.lbShopName);
            this.gbContactInfo.Controls.Add(this.tbCompanyName);
            this.gbContactInfo.Controls.Add(this.lbCompanyName);
            this.gbContactInfo.Location = new System.Drawing.Point(550, 411);
            this.gbContactInfo.Name = "gbContactInfo";
            this.gbContactInfo.Size = new System.Drawing.Size(455, 76);
            this.gbContactInfo.TabIndex = 141;
            this.gbContactInfo.TabStop = false;
            this.gbContactInfo.Text = "联系方式";
            // 
            // tbShopAddress
            // 
            this.tbShopAddress.Location = new System.Drawing.Point(199, 48);
            this.tbShopAddress.Name = "tbShopAddress";
            this.tbShopAddress.ReadOnly = true;
            this.tbShopAddress.Size = new System.Drawing.Size(230, 21);
            this.tbShopAddress.TabIndex = 9;
            // 
            // lbShopAddress
            // 
            this.lbShopAddress.AutoSize = true;
            this.lbShopAddress.Location = new System.Drawing.Point(157, 52);
            this.lbShopAddress.Name = "lbShopAddress";
            this.lbShopAddress.Size = new System.Drawing.Size(29, 12);
            this.lbShopAddress.TabIndex = 8;
            this.lbShopAddress.Text = "地址";
            // 
            // tbShopKeeperPhone
            // 
            this.tbShopKeeperPhone.Location = new System.Drawing.Point(336, 22);
            this.tbShopKeeperPhone.Name = "tbShopKeeperPhone";
            this.tbShopKeeperPhone.ReadOnly = true;
            this.tbShopKeeperPhone.Size = new System.Drawing.Size(93, 21);
            this.tbShopKeeperPhone.TabIndex = 7;
            // 
            // lbShopKeeperPhone
            // 
            this.lbShopKeeperPhone.AutoSize = true;
            this.lbShopKeeperPhone.Location = new System.Drawing.Point(299, 26);
            this.lbShopKeeperPhone.Name = "lbShopKeeperPhone";
            this.lbShopKeeperPhone.Size = new System.Drawing.Size(29, 12);
            this.lbShopKeeperPhone.TabIndex = 6;
            this.lbShopKeeperPhone.Text = "电话";
            // 
            // tbShopKeeperName
            // 
            this.tbShopKeeperName.Location = new System.Drawing.Point(199, 22);
            this.tbShopKeeperName.Name = "tbShopKeeperName";
            this.tbShopKeeperName.ReadOnly = true;
            this.tbShopKeeperName.Size = new System.Drawing.Size(94, 21);
            this.tbShopKeeperName.TabIndex = 5;
            // 
            // lbShopKeeperName
            // 
            this.lbShopKeeperName.AutoSize = true;
            this.lbShopKeeperName.Location = new System.Drawing.Point(157, 26);
            this.lbShopKeeperName.Name = "lbShopKeeperName";
            this.lbShopKeeperName.Size = new System.Drawing.Size(29, 12);
            this.lbShopKeeperName.TabIndex = 4;
            this.lbShopKeeperName.Text = "姓名";
            // 
            // tbShopName
            // 
            this.tbShopName.Location = new System.Drawing.Point(55, 48);
            this.tbShopName.Name = "tbShopName";
            this.tbShopName.ReadOnly = true;
            this.tbShopName.Size = new System.Drawing.Size(94, 21);
            this.tbShopName.TabIndex = 3;
            // 
            // lbShopName
            // 
            this.lbShopName.AutoSize = true;
            this.lbShopName.Location = new System.Drawing.Point(12, 52);
            this.lbShopName.Name = "lbShopName";
            this.lbShopName.Size = new System.Drawing.Size(29, 12);
            this.lbShopName.TabIndex = 2;
            this.lbShopName.Text = "店铺";
            // 
            // tbCompanyName
            // 
            this.tbCompanyName.Location = new System.Drawing.Point(55, 22);
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.ReadOnly = true;
            this.tbCompanyName.Size = new System.Drawing.Size(94, 21);
            this.tbCompanyName.TabIndex = 1;
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Location = new System.Drawing.Point(12, 26);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(29, 12);
            this.lbCompanyName.TabIndex = 0;
            this.lbCompanyName.Text = "公司";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 25);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 68;
            this.lbName.Text = "名称";
            // 
            // pbShowPic
            // 
            this.pbShowPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbShowPic.Location = new System.Drawing.Point(11, 5);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new System.Drawing.Size(500, 500);
            this.pbShowPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 135;
            this.pbShowPic.TabStop = false;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(12, 75);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(29, 12);
            this.lbDescription.TabIndex = 60;
            this.lbDescription.Text = "描述";
            // 
            // gbBarCode
            // 
            this.gbBarCode.Controls.Add(this.pbBarCode);
            this.gbBarCode.Location = new System.Drawing.Point(307, 24);
            this.gbBarCode.Name = "gbBarCode";
            this.gbBarCode.Size = new System.Drawing.Size(116, 119);
            this.gbBarCode.TabIndex = 126;
            this.gbBarCode.TabStop = false;
            this.gbBarCode.Text = "二维码";
            // 
            // pbBarCode
            // 
            this.pbBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBarCode.Location = new System.Drawing.Point(3, 17);
            this.pbBarCode.Name = "pbBarCode";
            this.pbBarCode.Size = new System.Drawing.Size(110, 99);
            this.pbBarCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBarCode.TabIndex = 0;
            this.pbBarCode.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jingdu);
            this.groupBox1.Controls.Add(this.lbTrans);
            this.groupBox1.Controls.Add(this.fushi);
            this.groupBox1.Controls.Add(this.lbmt);
            this.groupBox1.Controls.Add(this.jinshu);
            this.groupBox1.Controls.Add(this.lbhome);
            this.groupBox1.Controls.Add(this.yingguang);
            this.groupBox1.Controls.Add(this.lbZhengshu);
            this.groupBox1.Controls.Add(this.quankou);
            this.groupBox1.Controls.Add(this.lbSe);
            this.groupBox1.Controls.Add(this.xingzhuang);
            this.groupBox1.Controls.Add(this.lbNumber);
            this.groupBox1.Controls.Add(this.kuanshi);
            this.groupBox1.Controls.Add(this.lbStyle);
            this.groupBox1.Controls.Add(this.caizhi);
            this.groupBox1.Controls.Add(this.lbMaterial);
            this.groupBox1.Controls.Add(this.lbTheme);
            this.groupBox1.Controls.Add(this.yanse);
            this.groupBox1.Location = new System.Drawing.Point(550, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 126);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "属性";
            // 
            // jingdu
            // 
            this.jingdu.Location = new System.Drawing.Point(199, 89);
            this.jingdu.Name = "jingdu";
            this.jingdu.ReadOnly = true;
            this.jingdu.Size = new System.Drawing.Size(94, 21);
            this.jingdu.TabIndex = 101;
            // 
            // lbTrans
            // 
            this.lbTrans.AutoSize = true;
            this.lbTrans.Location = new System.Drawing.Point(157, 93);
            this.lbTrans.Name = "lbTrans";
            this.lbTrans.Size = new System.Drawing.Size(29, 12);
            this.lbTrans.TabIndex = 100;
            this.lbTrans.Text = "净度";
            // 
            // fushi
            // 
            this.fushi.Location = new System.Drawing.Point(199, 60);
            this.fushi.Name = "fushi";
            this.fushi.ReadOnly = true;
            this.fushi.Size = new System.Drawing.Size(94, 21);
            this.fushi.TabIndex = 99;
            // 
            // lbmt
            // 
            this.lbmt.AutoSize = true;
            this.lbmt.Location = new System.Drawing.Point(157, 64);
            this.lbmt.Name = "lbmt";
            this.lbmt.Size = new System.Drawing.Size(29, 12);
            this.lbmt.TabIndex = 98;
            this.lbmt.Text = "副石";
            // 
            // jinshu
            // 
            this.jinshu.Location = new System.Drawing.Point(55, 60);
            this.jinshu.Name = "jinshu";
            this.jinshu.ReadOnly = true;
            this.jinshu.Size = new System.Drawing.Size(94, 21);
            this.jinshu.TabIndex = 97;
            // 
            // lbhome
            // 
            this.lbhome.AutoSize = true;
            this.lbhome.Location = new System.Drawing.Point(12, 64);
            this.lbhome.Name = "lbhome";
            this.lbhome.Size = new System.Drawing.Size(29, 12);
            this.lbhome.TabIndex = 96;
            this.lbhome.Text = "金属";
            // 
            // yingguang
            // 
            this.yingguang.Location = new System.Drawing.Point(335, 89);
            this.yingguang.Name = "yingguang";
            this.yingguang.ReadOnly = true;
            this.yingguang.Size = new System.Drawing.Size(94, 21);
            this.yingguang.TabIndex = 95;
            // 
            // lbZhengshu
            // 
            this.lbZhengshu.AutoSize = true;
            this.lbZhengshu.Location = new System.Drawing.Point(299, 93);
            this.lbZhengshu.Name = "lbZhengshu";
            this.lbZhengshu.Size = new System.Drawing.Size(29, 12);
            this.lbZhengshu.TabIndex = 94;
            this.lbZhengshu.Text = "荧光";
            // 
            // quankou
            // 
            this.quankou.Location = new System.Drawing.Point(335, 60);
            this.quankou.Name = "quankou";
            this.quankou.ReadOnly = true;
            this.quankou.Size = new System.Drawing.Size(94, 21);
            this.quankou.TabIndex = 93;
            // 
            // xingzhuang
            // 
            this.xingzhuang.Location = new System.Drawing.Point(335, 29);
            this.xingzhuang.Name = "xingzhuang";
            this.xingzhuang.ReadOnly = true;
            this.xingzhuang.Size = new System.Drawing.Size(94, 21);
            this.xingzhuang.TabIndex = 91;
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(299, 33);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(29, 12);
            this.lbNumber.TabIndex = 90;
            this.lbNumber.Text = "形状";
            // 
            // kuanshi
            // 
            this.kuanshi.Location = new System.Drawing.Point(199, 29);
            this.kuanshi.Name = "kuanshi";
            this.kuanshi.ReadOnly = true;
            this.kuanshi.Size = new System.Drawing.Size(94, 21);
            this.kuanshi.TabIndex = 89;
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new System.Drawing.Point(157, 33);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new System.Drawing.Size(29, 12);
            this.lbStyle.TabIndex = 88;
            this.lbStyle.Text = "款式";
            // 
            // caizhi
            // 
            this.caizhi.Location = new System.Drawing.Point(55, 29);
            this.caizhi.Name = "caizhi";
            this.caizhi.ReadOnly = true;
            this.caizhi.Size = new System.Drawing.Size(94, 21);
            this.caizhi.TabIndex = 87;
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new System.Drawing.Point(12, 33);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new System.Drawing.Size(29, 12);
            this.lbMaterial.TabIndex = 86;
            this.lbMaterial.Text = "材质";
            // 
            // lbTheme
            // 
            this.lbTheme.AutoSize = true;
            this.lbTheme.Location = new System.Drawing.Point(12, 93);
            this.lbTheme.Name = "lbTheme";
            this.lbTheme.Size = new System.Drawing.Size(29, 12);
            this.lbTheme.TabIndex = 84;
            this.lbTheme.Text = "颜色";
            // 
            // yanse
            // 
            this.yanse.Location = new System.Drawing.Point(55, 89);
            this.yanse.Name = "yanse";
            this.yanse.ReadOnly = true;
            this.yanse.Size = new System.Drawing.Size(94, 21);
            this.yanse.TabIndex = 85;
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.paoguang);
            this.gbPrice.Controls.Add(this.zhengshu);
            this.gbPrice.Controls.Add(this.qiegong);
            this.gbPrice.Controls.Add(this.lbLength);
            this.gbPrice.Controls.Add(this.zaiku);
            this.gbPrice.Controls.Add(this.lbDiameterSize);
            this.gbPrice.Controls.Add(this.lbWeight);
            this.gbPrice.Controls.Add(this.lbWidth);
            this.gbPrice.Controls.Add(this.label1);
            this.gbPrice.Controls.Add(this.duichen);
            this.gbPrice.Controls.Add(this.gongxiang);
            this.gbPrice.Controls.Add(this.lbSharePrice);
            this.gbPrice.Location = new System.Drawing.Point(550, 315);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new System.Drawing.Size(455, 85);
            this.gbPrice.TabIndex = 140;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "参数";
            // 
            // paoguang
            // 
            this.paoguang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paoguang.Location = new System.Drawing.Point(335, 21);
            this.paoguang.Name = "paoguang";
            this.paoguang.ReadOnly = true;
            this.paoguang.Size = new System.Drawing.Size(94, 21);
            this.paoguang.TabIndex = 56;
            // 
            // zhengshu
            // 
            this.zhengshu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zhengshu.Location = new System.Drawing.Point(335, 51);
            this.zhengshu.Name = "zhengshu";
            this.zhengshu.ReadOnly = true;
            this.zhengshu.Size = new System.Drawing.Size(94, 21);
            this.zhengshu.TabIndex = 55;
            // 
            // qiegong
            // 
            this.qiegong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qiegong.Location = new System.Drawing.Point(55, 21);
            this.qiegong.Name = "qiegong";
            this.qiegong.ReadOnly = true;
            this.qiegong.Size = new System.Drawing.Size(94, 21);
            this.qiegong.TabIndex = 52;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new System.Drawing.Point(12, 25);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new System.Drawing.Size(29, 12);
            this.lbLength.TabIndex = 47;
            this.lbLength.Text = "切工";
            this.lbLength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // zaiku
            // 
            this.zaiku.Location = new System.Drawing.Point(199, 51);
            this.zaiku.Name = "zaiku";
            this.zaiku.ReadOnly = true;
            this.zaiku.Size = new System.Drawing.Size(94, 21);
            this.zaiku.TabIndex = 50;
            // 
            // lbDiameterSize
            // 
            this.lbDiameterSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDiameterSize.AutoSize = true;
            this.lbDiameterSize.Location = new System.Drawing.Point(299, 25);
            this.lbDiameterSize.Name = "lbDiameterSize";
            this.lbDiameterSize.Size = new System.Drawing.Size(29, 12);
            this.lbDiameterSize.TabIndex = 51;
            this.lbDiameterSize.Text = "抛光";
            this.lbDiameterSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWeight
            // 
            this.lbWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new System.Drawing.Point(299, 55);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new System.Drawing.Size(29, 12);
            this.lbWeight.TabIndex = 50;
            this.lbWeight.Text = "证书";
            this.lbWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbWidth
            // 
            this.lbWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(157, 25);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(29, 12);
            this.lbWidth.TabIndex = 48;
            this.lbWidth.Text = "对称";
            this.lbWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(157, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "在库";
            // 
            // duichen
            // 
            this.duichen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duichen.Location = new System.Drawing.Point(199, 21);
            this.duichen.Name = "duichen";
            this.duichen.ReadOnly = true;
            this.duichen.Size = new System.Drawing.Size(94, 21);
            this.duichen.TabIndex = 53;
            // 
            // gongxiang
            // 
            this.gongxiang.Location = new System.Drawing.Point(55, 51);
            this.gongxiang.Name = "gongxiang";
            this.gongxiang.ReadOnly = true;
            this.gongxiang.Size = new System.Drawing.Size(94, 21);
            this.gongxiang.TabIndex = 45;
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new System.Drawing.Point(12, 55);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new System.Drawing.Size(41, 12);
            this.lbSharePrice.TabIndex = 29;
            this.lbSharePrice.Text = "共享价";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(888, 522);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 136;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btGetContactInfo
            // 
            this.btGetContactInfo.Location = new System.Drawing.Point(740, 522);
            this.btGetContactInfo.Name = "btGetContactInfo";
            this.btGetContactInfo.Size = new System.Drawing.Size(103, 23);
            this.btGetContactInfo.TabIndex = 142;
            this.btGetContactInfo.Text = "查看联系方式";
            this.btGetContactInfo.UseVisualStyleBackColor = true;
            this.btGetContactInfo.Click += new System.EventHandler(this.btGetContactInfo_Click);
            // 
            // miaoshu
            // 
            this.miaoshu.Location = new System.Drawing.Point(55, 76);
            this.miaoshu.Multiline = true;
            this.miaoshu.Name = "miaoshu";
            this.miaoshu.ReadOnly = true;
            this.miaoshu.Size = new System.Drawing.Size(238, 77);
            this.miaoshu.TabIndex = 61;
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.Controls.Add(this.bianhao);
            this.gbBasicInfo.Controls.Add(this.label3);
            this.gbBasicInfo.Controls.Add(this.mingcheng);
            this.gbBasicInfo.Controls.Add(this.lbName);
            this.gbBasicInfo.Controls.Add(this.miaoshu);
            this.gbBasicInfo.Controls.Add(this.lbDescription);
            this.gbBasicInfo.Controls.Add(this.gbBarCode);
            this.gbBasicInfo.Location = new System.Drawing.Point(550, 5);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new System.Drawing.Size(455, 167);
            this.gbBasicInfo.TabIndex = 137;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(533, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 560);
            this.label10.TabIndex = 139;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-17, 507);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1031, 1);
            this.label6.TabIndex = 138;
            this.label6.Text = "___________________________________________________________________________________" +
                "________________________________________________________________________________________";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSe
            // 
            this.lbSe.AutoSize = true;
            this.lbSe.Location = new System.Drawing.Point(299, 64);
            this.lbSe.Name = "lbSe";
            this.lbSe.Size = new System.Drawing.Size(29, 12);
            this.lbSe.TabIndex = 92;
            this.lbSe.Text = "圈口";
            // 
            // bianhao
            // 
            this.bianhao.Location = new System.Drawing.Point(55, 49);
            this.bianhao.Name = "bianhao";
            this.bianhao.ReadOnly = true;
            this.bianhao.Size = new System.Drawing.Size(238, 21);
            this.bianhao.TabIndex = 128;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 127;
            this.label3.Text = "编号";
            // 
            // ShareShowDiamond
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1014, 567);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbContactInfo);
            this.Controls.Add(this.pbShowPic);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbPrice);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btGetContactInfo);
            this.Controls.Add(this.gbBasicInfo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Name = "ShareShowDiamond";
            this.Text = "ShareShowDiamond";
            this.gbContactInfo.ResumeLayout(false);
            this.gbContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).EndInit();
            this.gbBarCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBarCode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        private TextBox mingcheng;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox gbContactInfo;
        private TextBox tbShopAddress;
        private Label lbShopAddress;
        private TextBox tbShopKeeperPhone;
        private Label lbShopKeeperPhone;
        private TextBox tbShopKeeperName;
        private Label lbShopKeeperName;
        private TextBox tbShopName;
        private Label lbShopName;
        private TextBox tbCompanyName;
        private Label lbCompanyName;
        private Label lbName;
        private PictureBox pbShowPic;
        private Label lbDescription;
        private GroupBox gbBarCode;
        private PictureBox pbBarCode;
        private GroupBox groupBox1;
        private TextBox jingdu;
        private Label lbTrans;
        private TextBox fushi;
        private Label lbmt;
        private TextBox jinshu;
        private Label lbhome;
        private TextBox yingguang;
        private Label lbZhengshu;
        private TextBox quankou;
        private TextBox xingzhuang;
        private Label lbNumber;
        private TextBox kuanshi;
        private Label lbStyle;
        private TextBox caizhi;
        private Label lbMaterial;
        private Label lbTheme;
        private TextBox yanse;
        private GroupBox gbPrice;
        private TextBox paoguang;
        private TextBox zhengshu;
        private TextBox qiegong;
        private Label lbLength;
        private TextBox zaiku;
        private Label lbDiameterSize;
        private Label lbWeight;
        private Label lbWidth;
        private Label label1;
        private TextBox duichen;
        private TextBox gongxiang;
        private Label lbSharePrice;
        private Button btnClose;
        private Button btGetContactInfo;
        private TextBox miaoshu;
        private GroupBox gbBasicInfo;
        private Label label10;
        private Label label6;
        private Label lbSe;
        private TextBox bianhao;
        private Label label3;
    }
}
