/*
 * A Windows Forms window that shows one goods record in read-only boxes, along with its QR code
 * and a price that switches between share price and label price. It can also fetch the seller's
 * contact details on request, stream product images into a thumbnail strip, and, for some
 * accounts, save rescaled copies of the photos to a local folder. BindProduct copies the fields
 * and then starts the image download, which reports back through the OnFirstProductImage,
 * OnNewProductImage and OnGetProductImageEnd overrides. The goods and ContactInfo fields carry
 * state between binding and the button handlers, and WhenDispose undoes the price-mode
 * registration made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELRANO.Model.Response;
using PriviTra.Common;
using PictureBox = System.Windows.Forms.PictureBox;

namespace Prisalia.ShareProduct.BLL.UI
{
    /// <summary>
    /// Detail form for a shared product; the price and contact-info visibility flags it sets come
    /// from ShowProductPattern and drive the bindings made in _bindGoodsToControl.
    /// </summary>
    public class ShareShowProduct : ShowProductPattern
    {
        /// <summary>
        /// The goods record from the latest bind, stored at the end of _bindGoodsToControl and read
        /// by button1_Click.
        /// </summary>
        protected ELRANO.Model.ELRANOModel.ELRANOGoods goods;
        /// <summary>
        /// Contact details from the share API; null means not fetched yet for the current product,
        /// and btGetContactInfo_Click calls the API only while it is null.
        /// </summary>
        protected ELRANO.Model.Share.ContactInfo ContactInfo;

        /// <summary>
        /// Per-instance key, 32 hex digits in "N" format, under which the price-mode callback is
        /// registered, so WhenDispose can remove exactly this form's callback.
        /// </summary>
        private string id = Guid.NewGuid().ToString("N");

        public ShareShowProduct()
        {
            InitializeComponent();
            Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            // On each price-mode change the form switches its price view, and the contact button
            // shows only in share-price mode; the contact group also needs _showContactInfo to be
            // true.
            PriviTra.Common.PriceViewModel.AddPriceModelChangeAction(id, p =>
            {
                SwitchViewModel(p);
                btGetContactInfo.Visible = p == PriviTra.ePriceViewModel.共享价;
                gbContactInfo.Visible = (p == PriviTra.ePriceViewModel.共享价 && _showContactInfo);
            });
            button1.Visible = false;
            // Accounts numbered below 100100 get the save-photos button, which is hidden by
            // default both in the designer and on the line above.
            if (PriviTra.ShopInf.AccountInfo.Account < 100100)
            {
                button1.Visible = true;
            }
        }

        private IContainer components;
        private TextBox tbDiameterSize;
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
        private GroupBox gbPrice;
        private TextBox tbSharePrice;
        private Label lbSharePrice;
        private Button btnClose;
        private Button btGetContactInfo;
        private Label lbLength;
        private GroupBox gbBasicInfo;
        private TextBox tbName;
        private Label lbName;
        private TextBox tbDescription;
        private Label lbDescription;
        private TextBox tbWeight;
        private Label lbWidth;
        private Label lbDiameterSize;
        private TextBox tbLength;
        private Label lbWeight;
        private TextBox tbWidth;
        private PictureBox pbBarCode;
        private GroupBox gbBarCode;
        private Label label10;
        private Label label6;
        private PictureBox pbShowPic;
        private FlowLayoutPanel flowLayoutPanel1;
        private TextBox txtAva;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox tbTransparent;
        private Label lbTrans;
        private TextBox tbMType;
        private Label lbmt;
        private TextBox tbHome;
        private Label lbhome;
        private TextBox tbZhengshu;
        private Label lbZhengshu;
        private TextBox tbSe;
        private Label lbSe;
        private TextBox tbNumber;
        private Label lbNumber;
        private TextBox tbStyle;
        private Label lbStyle;
        private TextBox tbMaterial;
        private Label lbMaterial;
        private Label lbTheme;
        private TextBox tbTheme;
        private Button button1;

        /// <summary>
        /// The product must be an ELRANOGoods, or the cast throws; the base bind runs first, then
        /// the fields are filled, then the image download starts.
        /// </summary>
        public override void BindProduct(ELRANO.Model.ELRANOModel.ELRANOGoodsBase product)
        {
            base.BindProduct(product);
            _bindGoodsToControl((ELRANO.Model.ELRANOModel.ELRANOGoods)product);
            //start to download image
            GetProductImages();
        }

        private void _bindGoodsToControl(ELRANO.Model.ELRANOModel.ELRANOGoods goods)
        {
            // Cleared so that the contact button fetches again for the newly bound product rather
            // than reusing the previous one.
            ContactInfo = null;
            //显示二维码
            pbBarCode.Image = new PriviTra.QRCode().GetProductQRCode(goods.ID);
            //清除上一次的数据
            pbShowPic.Image = null;
            //显示产品的详细数据
            tbName.Text = goods.GoodsName;
            tbNumber.Text = goods.GoodsNumber;
            tbTheme.Text = goods.GoodsTheme;
            tbZhengshu.Text = goods.GoodsCertificateNumber;
            tbMaterial.Text = goods.GoodsMaterial;
            tbStyle.Text = goods.GoodsStyle;
            tbDescription.Text = goods.GoodsDescription;
            tbDiameterSize.Text = goods.GoodsRing.ToString();
            tbSe.Text = goods.GemColor;
            tbLength.Text = goods.GoodsLength.ToString();
            tbWeight.Text = goods.GoodsWeight.ToString();
            tbWidth.Text = goods.GoodsWidth.ToString();
            tbSharePrice.Text = goods.SharePrice.ToString();
            txtAva.Text = goods.StockAvialiableCount.ToString();

            // Only the handler whose flag is true writes the price box; SwitchViewModel keeps the
            // two flags opposite, so one of these two handlers sets the text and label.
            this.InjectEvent(p => p.ShowSharePrice, p =>
            {
                if (p)
                {
                    tbSharePrice.Text = goods.SharePrice.ToString();
                    lbSharePrice.Text = "共享价";
                }
            });
            this.InjectEvent(p => p.ShowLabelPrice, p =>
            {
                if (p)
                {
                    tbSharePrice.Text = goods.LabelPrice.ToString();
                    lbSharePrice.Text = "标价";
                }
            });
            // GoodsMaterial is matched against the GemMaterial member names, ignoring case. A
            // material that is no member, or has no case here, leaves the attribute labels and
            // boxes holding whatever the previous binding put there.
            ELRANO.Model.PrisaliaEnum.GemMaterial material;
            if (System.Enum.TryParse(goods.GoodsMaterial, true, out material))
            switch (material)
            {
                case ELRANO.Model.PrisaliaEnum.GemMaterial.翡翠:
                    lbhome.Text = "种";
                    lbmt.Text = "水";
                    tbHome.Text = goods.GemSpecies;
                    tbMType.Text = goods.GemTransparent;
                    break;
                case ELRANO.Model.PrisaliaEnum.GemMaterial.和田玉:
                    lbhome.Text = "产地";
                    lbmt.Text = "料型";
                    tbHome.Text = goods.GemOriginalPlace;
                    tbMType.Text = goods.GemMaterialType;
                    break;
                case ELRANO.Model.PrisaliaEnum.GemMaterial.彩宝:
                    lbhome.Text = "净度";
                    lbmt.Text = "切工";
                    tbHome.Text = goods.GemNeatness;
                    tbMType.Text = goods.GemCutGrade;
                    // For coloured gems, the main stone, side stone and gold weights are appended to
                    // the description, so tbDescription differs from GoodsDescription for this
                    // material only.
                    tbDescription.Text = goods.GoodsDescription + string.Format(" 主石重{0}副石重{1}金重{2}", goods.GemMainWeight, goods.GemMateWeight, goods.GemGoldenWeight);
                    // Only this case writes tbTransparent, so for 翡翠 and 和田玉 that box keeps its
                    // earlier value.
                    tbTransparent.Text = goods.GemTransparent;
                    break;
            }
            //绑定联系人信息
            gbContactInfo.SearchViewBinding(this, p => p.Visible, p => p.ShowContactInfo);
            // Stored last, after all the controls are filled, for use by the save-photos handler.
            this.goods = goods;
        }
        /// <summary>
        /// Calls the share API with the product id, model type, share price and shop UUID. On
        /// success it stores the contact info, binds the five boxes and shows the group, or hides
        /// the group when the reply carries no contact info. On failure, a login timeout is handed
        /// to onResponse and the form closes; any other error is shown in a message box.
        /// </summary>
        public override void BindShareContactInfo()
        {
            var response = RaldaRa.PrisaliaWebAPI.ShareWebApi.ShareShowContactInfo(_product.GetID(), _product.ModelType(),
                (int)ELRANO.Model.ELRANOModel.ELRANOGoodsExt.GetPropertyValue(_product, "SharePrice"), PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                ContactInfo = response.ContactInfo;
                // Only replies whose message starts with this text are shown to the user; other
                // success messages stay silent.
                if (response.Message.StartsWith("查看联系方式"))
                {
                    MessageBox.Show(response.Message);
                }
                if (ContactInfo != null)
                {
                    tbShopAddress.SearchViewBinding(ContactInfo, p => p.Text, p => p.addr);
                    tbShopKeeperName.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopkeepername);
                    tbShopKeeperPhone.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopkeeperphone);
                    tbShopName.SearchViewBinding(ContactInfo, p => p.Text, p => p.shopname);
                    tbCompanyName.SearchViewBinding(ContactInfo, p => p.Text, p => p.companyname);
                    SetContactInfo(eContactInfoState.Show);
                }
                else
                {
                    SetContactInfo(eContactInfoState.Hide);
                }
            }
            else
            {
                if (response.ErrorCode == enumErrorCode.登陆超时)
                {
                    onResponse(response);//返回到登录页
                    this.Close();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("获取数据失败，失败原因 " + response.Message);
                }
            }
        }
        /// <summary>
        /// League contacts arrive already loaded, so the fetch button is hidden and the boxes are
        /// bound at once; ContactInfo stays untouched.
        /// </summary>
        public override void BindLeagueContactInfo(ELRANO.Model.League.LeagueContactInfoView contactinfo)
        {
            btGetContactInfo.Visible = false;
            tbShopAddress.SearchViewBinding(contactinfo, p => p.Text, p => p.Addr);
            tbShopKeeperName.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendShopKeeper);
            tbShopKeeperPhone.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendPhone);
            tbShopName.SearchViewBinding(contactinfo, p => p.Text, p => p.FriendShopName);
            tbCompanyName.SearchViewBinding(contactinfo, p => p.Text, p => p.CompanyName);
            SetContactInfo(eContactInfoState.Show);
        }
        /// <summary>
        /// 下载商品图片
        /// </summary>
        protected override void GetProductImages()
        {
            // Empties the thumbnail strip first so that images of a previously bound product do
            // not stay next to the new ones.
            this.flowLayoutPanel1.Controls.Clear();
            base.GetProductImages();
        }

        public override void SetContactInfo(eContactInfoState cis)
        {
            // gbContactInfo.Visible follows this flag through the binding made in
            // _bindGoodsToControl.
            ShowContactInfo = cis == eContactInfoState.Show;
        }
        public override void SwitchViewModel(PriviTra.ePriceViewModel pvm)
        {
            // The label-price flag is always the negation of the share-price flag.
            ShowSharePrice = pvm == PriviTra.ePriceViewModel.共享价;
            ShowLabelPrice = !ShowSharePrice;
        }

        #region Image Process

        /// <summary>
        /// Returns without effect when the window handle does not exist yet or the form is
        /// disposed, because Invoke needs a live handle. Otherwise it adds a 50x50 zoomed thumbnail
        /// on the UI thread; clicking the thumbnail shows the same Image object in the large
        /// picture box.
        /// </summary>
        protected override void OnNewProductImage(int imageIndex, Image img)
        {
            if (!this.IsHandleCreated) return;
            if (this.IsDisposed) return;
            this.Invoke(new Action(() =>
            {
                var pb = new PictureBox() { Width = 50, Height = 50, Image = img, SizeMode = PictureBoxSizeMode.Zoom, Margin = new System.Windows.Forms.Padding(1) };
                pb.Click += (sender, args) =>
                            {
                                this.pbShowPic.Image = (sender as PictureBox).Image;
                            };
                this.flowLayoutPanel1.Controls.Add(pb);
            }));
        }
        /// <summary>
        /// Same handle and disposal guard, so the base start step is skipped for a form that cannot
        /// show images.
        /// </summary>
        protected override void OnGetProductImageBegin()
        {
            if (!this.IsHandleCreated) return;
            if (this.IsDisposed) return;

            base.OnGetProductImageBegin();
        }
        /// <summary>
        /// Puts the first downloaded image into the large picture box on the UI thread, under the
        /// same guard.
        /// </summary>
        protected override void OnFirstProductImage(int imageIndex, Image img)
        {
            if (!this.IsHandleCreated) return;
            if (this.IsDisposed) return;
            this.Invoke(new Action(() =>
            {
                pbShowPic.Image = null;
                this.pbShowPic.Image = img;
            }));
        }
        /// <summary>
        /// A non-null obj is written to the console and logged; the cast means obj must be an
        /// Exception whenever it is not null.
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
        /// <summary>
        /// Removes the price-mode callback by id so it no longer reaches this form, and disposes
        /// each thumbnail together with its image. It then runs the base cleanup and finally ends
        /// the image download with a null result, which only calls the base handler.
        /// </summary>
        protected override void WhenDispose()
        {
            PriviTra.Common.PriceViewModel.RemovePriceModelChangeAction(id);
            if (flowLayoutPanel1.Controls.Count > 0)
            {
                foreach (var tmp in flowLayoutPanel1.Controls)
                {
                    if (tmp is PictureBox)
                    {
                        var pic = tmp as PictureBox;
                        if (pic.Image != null) { pic.Image.Dispose(); pic.Image = null; }
                        pic.Dispose();
                    }
                }
            }

            base.WhenDispose();
            OnGetProductImageEnd(null);
        }
        #endregion

        /// <summary>
        /// Fetches at most once per bound product, because ContactInfo stays set after a successful
        /// reply that carries contact info.
        /// </summary>
        private void btGetContactInfo_Click(object sender, EventArgs e)
        {
            if (ContactInfo == null)
            {
                BindShareContactInfo();
            }
        }

        /// <summary>
        /// Ends the image download before disposing the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            OnGetProductImageEnd(null);
            Dispose(true);
        }

        /// <summary>
        /// Splits PCPhotoCount on commas into id suffixes and makes a folder under the application
        /// directory named from the goods ID plus the goods name. If that folder already exists it
        /// stops with a message and nothing is downloaded. Otherwise the ordered ids are fetched
        /// one by one and the images are saved rescaled into the new folder.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string[] idcs = this.goods.PCPhotoCount.Split(',');
            var dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "照片信息", goods.ID + goods.GoodsName);
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);
            else
            {
                MessageBox.Show("该商品照片已经下载过了 请删除目录" + dir + "后再次下载");
                return;
            }
            List<byte[]> lis;
            int i;
            List<string> idCanDown;
            getDownloadIds(goods, idcs, out lis, out i, out idCanDown);
            // Reset so that it counts only the downloads that returned bytes.
            i = 0;
            Console.WriteLine(string.Join(",", idCanDown));
            foreach (var id in idCanDown)
            {
                try
                {
                    // Any exception for one image is swallowed, so that image is skipped and the
                    // loop goes on with the rest.
                    var bys = PriviTra.InternetImage.GetImageById(id, "elrano-product-image");
                    if (bys != null)
                    {
                        lis.Add(bys);
                        i++;
                    }
                }
                catch { }
            }

            saveToDir(dir, lis);

            MessageBox.Show("ok");
        }



        /// <summary>
        /// Decodes each byte array, rescales it and writes it as a JPEG named by a new GUID; it
        /// returns the written paths in input order. An exception on any image propagates out and
        /// stops the images after it.
        /// </summary>
        private static List<string> saveToDir(string curDirName, List<byte[]> lis)
        {
            var curFileName = new List<string>();
            foreach (var tmp in lis)
            {
                try
                {
                    var p = System.IO.Path.Combine(curDirName, Guid.NewGuid().ToString("N") + ".jpg");
                    // CreateNew throws if the file already exists; the GUID file name makes a
                    // clash unlikely.
                    var fs = new System.IO.FileStream(p, System.IO.FileMode.CreateNew);
                    var ms = new System.IO.MemoryStream(tmp);


                    var img = Image.FromStream(ms);
                    // Images with both sides at least 800 grow by one pixel in each direction, for
                    // example 800x800 becomes 801x801; all others are scaled so their shorter side
                    // is 810.
                    if (img.Width >= 800 && img.Height >= 800)
                    {
                        var img1 = new System.Drawing.Bitmap(img, img.Width + 1, img.Height + 1);
                        img1.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                        fs.Flush();
                        fs.Dispose();
                        img1.Dispose();
                    }
                    else
                    {
                        // These three tests are mutually exclusive, so exactly one of them writes
                        // the file.
                        if (img.Height == img.Width)
                        {
                            var img2 = new System.Drawing.Bitmap(img, 810, 810);
                            img2.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                            fs.Flush();
                            fs.Dispose();
                            img2.Dispose();
                        }
                        if (img.Height > img.Width)
                        {
                            // Portrait images keep their aspect ratio with a width of 810; for
                            // example 600x900 gives 900/600*810 = 1215, so 810x1215.
                            var height = (int)((double)img.Height / (double)img.Width * (double)810);
                            var img1 = new System.Drawing.Bitmap(img, 810, height);
                            img1.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                            fs.Flush();
                            fs.Dispose();
                            img1.Dispose();
                        }
                        if (img.Height < img.Width)
                        {
                            // Landscape images keep their aspect ratio with a height of 810; for
                            // example 1000x500 gives 1000/500*810 = 1620, so 1620x810.
                            var width = (int)((double)img.Width / (double)img.Height * (double)810);
                            var img1 = new System.Drawing.Bitmap(img, width, 810);
                            img1.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                            fs.Flush();
                            fs.Dispose();
                            img1.Dispose();
                        }
                    }
                    img.Dispose();
                    ms.Dispose();
                    curFileName.Add(p);
                }
                catch (Exception ex) { throw ex; }
            }
            return curFileName;
        }
        /// <summary>
        /// Prefixes each suffix with the goods ID and keeps the first id at the head. It then puts
        /// ids starting with "p" next and the rest last, and keeps only the ids whose image exists
        /// in the "elrano-product-image" store. For example, ID "G1" with "_0,_1,_2" gives G1_0,
        /// G1_1, G1_2 before the existence check.
        /// </summary>
        private static void getDownloadIds(ELRANO.Model.ELRANOModel.ELRANOGoods goods, string[] sps, out List<byte[]> lis, out int i, out List<string> idCanDown)
        {
            var res = sps.Select(p => goods.ID + p).ToList();
            // Split always returns at least one element, so First does not throw here.
            var show = res.First();
            res.RemoveAt(0);
            var ghs = res.Where(p => p.StartsWith("p")).ToList();
            // Except also removes duplicates, so a repeated id among the later entries survives
            // only once.
            var certificate = res.Except(ghs).ToList();
            res = new List<string>();
            res.Insert(0, show);
            if (ghs != null && ghs.Count > 0) res.AddRange(ghs);
            if (certificate != null && certificate.Count > 0) res.AddRange(certificate);
            lis = new List<byte[]>();
            var downloadCount = 0;
            var idCanDown1 = new List<string>();
            res.ForEach(p =>
            {
                if (PriviTra.InternetImage.ImageExists(p, "elrano-product-image"))
                {
                    idCanDown1.Add(p);
                    downloadCount++;
                }
            });
            idCanDown = idCanDown1.ToList();
            // i is set to the number of ids whose image exists, which equals the count of
            // idCanDown.
            i = downloadCount;
        }

        /// <summary>
        /// Designer layout: a 500x500 main picture with the thumbnail strip below it, four group
        /// boxes on the right, and the action buttons along the bottom. All data boxes are
        /// read-only, and the description text set here is replaced on every bind.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.gbContactInfo = new GroupBox();
            this.tbShopAddress = new TextBox();
            this.lbShopAddress = new Label();
            this.tbShopKeeperPhone = new TextBox();
            this.lbShopKeeperPhone = new Label();
            this.tbShopKeeperName = new TextBox();
            this.lbShopKeeperName = new Label();
            this.tbShopName = new TextBox();
            this.lbShopName = new Label();
            this.tbCompanyName = new TextBox();
            this.lbCompanyName = new Label();
            this.gbPrice = new GroupBox();
            this.tbDiameterSize = new TextBox();
            this.tbWeight = new TextBox();
            this.tbLength = new TextBox();
            this.lbLength = new Label();
            this.txtAva = new TextBox();
            this.lbDiameterSize = new Label();
            this.lbWeight = new Label();
            this.lbWidth = new Label();
            this.label1 = new Label();
            this.tbWidth = new TextBox();
            this.tbSharePrice = new TextBox();
            this.lbSharePrice = new Label();
            this.btnClose = new Button();
            this.btGetContactInfo = new Button();
            this.gbBasicInfo = new GroupBox();
            this.tbName = new TextBox();
            this.lbName = new Label();
            this.tbDescription = new TextBox();
            this.lbDescription = new Label();
            this.gbBarCode = new GroupBox();
            this.pbBarCode = new PictureBox();
            this.label10 = new Label();
            this.label6 = new Label();
            this.pbShowPic = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.tbTransparent = new TextBox();
            this.lbTrans = new Label();
            this.tbMType = new TextBox();
            this.lbmt = new Label();
            this.tbHome = new TextBox();
            this.lbhome = new Label();
            this.tbZhengshu = new TextBox();
            this.lbZhengshu = new Label();
            this.tbSe = new TextBox();
            this.lbSe = new Label();
            this.tbNumber = new TextBox();
            this.lbNumber = new Label();
            this.tbStyle = new TextBox();
            this.lbStyle = new Label();
            this.tbMaterial = new TextBox();
            this.lbMaterial = new Label();
            this.lbTheme = new Label();
            this.tbTheme = new TextBox();
            this.button1 = new Button();
            this.gbContactInfo.SuspendLayout();
            this.gbPrice.SuspendLayout();
            this.gbBasicInfo.SuspendLayout();
            this.gbBarCode.SuspendLayout();
            ((ISupportInitialize)(this.pbBarCode)).BeginInit();
            ((ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new Point(12, 506);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(512, 53);
            this.flowLayoutPanel1.TabIndex = 132;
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
            this.gbContactInfo.Location = new Point(558, 406);
            this.gbContactInfo.Name = "gbContactInfo";
            this.gbContactInfo.Size = new Size(455, 76);
            this.gbContactInfo.TabIndex = 130;
            this.gbContactInfo.TabStop = false;
            this.gbContactInfo.Text = "联系方式";
            // 
            // tbShopAddress
            // 
            this.tbShopAddress.Location = new Point(199, 48);
            this.tbShopAddress.Name = "tbShopAddress";
            this.tbShopAddress.ReadOnly = true;
            this.tbShopAddress.Size = new Size(230, 21);
            this.tbShopAddress.TabIndex = 9;
            // 
            // lbShopAddress
            // 
            this.lbShopAddress.AutoSize = true;
            this.lbShopAddress.Location = new Point(157, 52);
            this.lbShopAddress.Name = "lbShopAddress";
            this.lbShopAddress.Size = new Size(38, 16);
            this.lbShopAddress.TabIndex = 8;
            this.lbShopAddress.Text = "地址";
            // 
            // tbShopKeeperPhone
            // 
            this.tbShopKeeperPhone.Location = new Point(336, 22);
            this.tbShopKeeperPhone.Name = "tbShopKeeperPhone";
            this.tbShopKeeperPhone.ReadOnly = true;
            this.tbShopKeeperPhone.Size = new Size(93, 21);
            this.tbShopKeeperPhone.TabIndex = 7;
            // 
            // lbShopKeeperPhone
            // 
            this.lbShopKeeperPhone.AutoSize = true;
            this.lbShopKeeperPhone.Location = new Point(299, 26);
            this.lbShopKeeperPhone.Name = "lbShopKeeperPhone";
            this.lbShopKeeperPhone.Size = new Size(38, 16);
            this.lbShopKeeperPhone.TabIndex = 6;
            this.lbShopKeeperPhone.Text = "电话";
            // 
            // tbShopKeeperName
            // 
            this.tbShopKeeperName.Location = new Point(199, 22);
            this.tbShopKeeperName.Name = "tbShopKeeperName";
            this.tbShopKeeperName.ReadOnly = true;
            this.tbShopKeeperName.Size = new Size(94, 21);
            this.tbShopKeeperName.TabIndex = 5;
            // 
            // lbShopKeeperName
            // 
            this.lbShopKeeperName.AutoSize = true;
            this.lbShopKeeperName.Location = new Point(157, 26);
            this.lbShopKeeperName.Name = "lbShopKeeperName";
            this.lbShopKeeperName.Size = new Size(38, 16);
            this.lbShopKeeperName.TabIndex = 4;
            this.lbShopKeeperName.Text = "姓名";
            // 
            // tbShopName
            // 
            this.tbShopName.Location = new Point(55, 48);
            this.tbShopName.Name = "tbShopName";
            this.tbShopName.ReadOnly = true;
            this.tbShopName.Size = new Size(94, 21);
            this.tbShopName.TabIndex = 3;
            // 
            // lbShopName
            // 
            this.lbShopName.AutoSize = true;
            this.lbShopName.Location = new Point(12, 52);
            this.lbShopName.Name = "lbShopName";
            this.lbShopName.Size = new Size(38, 16);
            this.lbShopName.TabIndex = 2;
            this.lbShopName.Text = "店铺";
            // 
            // tbCompanyName
            // 
            this.tbCompanyName.Location = new Point(55, 22);
            this.tbCompanyName.Name = "tbCompanyName";
            this.tbCompanyName.ReadOnly = true;
            this.tbCompanyName.Size = new Size(94, 21);
            this.tbCompanyName.TabIndex = 1;
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Location = new Point(12, 26);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new Size(38, 16);
            this.lbCompanyName.TabIndex = 0;
            this.lbCompanyName.Text = "公司";
            // 
            // gbPrice
            // 
            this.gbPrice.Controls.Add(this.tbDiameterSize);
            this.gbPrice.Controls.Add(this.tbWeight);
            this.gbPrice.Controls.Add(this.tbLength);
            this.gbPrice.Controls.Add(this.lbLength);
            this.gbPrice.Controls.Add(this.txtAva);
            this.gbPrice.Controls.Add(this.lbDiameterSize);
            this.gbPrice.Controls.Add(this.lbWeight);
            this.gbPrice.Controls.Add(this.lbWidth);
            this.gbPrice.Controls.Add(this.label1);
            this.gbPrice.Controls.Add(this.tbWidth);
            this.gbPrice.Controls.Add(this.tbSharePrice);
            this.gbPrice.Controls.Add(this.lbSharePrice);
            this.gbPrice.Location = new Point(558, 310);
            this.gbPrice.Name = "gbPrice";
            this.gbPrice.Size = new Size(455, 85);
            this.gbPrice.TabIndex = 129;
            this.gbPrice.TabStop = false;
            this.gbPrice.Text = "参数";
            // 
            // tbDiameterSize
            // 
            this.tbDiameterSize.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbDiameterSize.Location = new Point(335, 21);
            this.tbDiameterSize.Name = "tbDiameterSize";
            this.tbDiameterSize.ReadOnly = true;
            this.tbDiameterSize.Size = new Size(94, 21);
            this.tbDiameterSize.TabIndex = 56;
            // 
            // tbWeight
            // 
            this.tbWeight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbWeight.Location = new Point(335, 51);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.ReadOnly = true;
            this.tbWeight.Size = new Size(94, 21);
            this.tbWeight.TabIndex = 55;
            // 
            // tbLength
            // 
            this.tbLength.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbLength.Location = new Point(55, 21);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new Size(94, 21);
            this.tbLength.TabIndex = 52;
            // 
            // lbLength
            // 
            this.lbLength.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbLength.AutoSize = true;
            this.lbLength.Location = new Point(12, 25);
            this.lbLength.Name = "lbLength";
            this.lbLength.Size = new Size(38, 16);
            this.lbLength.TabIndex = 47;
            this.lbLength.Text = "长度";
            this.lbLength.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtAva
            // 
            this.txtAva.Location = new Point(199, 51);
            this.txtAva.Name = "txtAva";
            this.txtAva.ReadOnly = true;
            this.txtAva.Size = new Size(94, 21);
            this.txtAva.TabIndex = 50;
            // 
            // lbDiameterSize
            // 
            this.lbDiameterSize.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbDiameterSize.AutoSize = true;
            this.lbDiameterSize.Location = new Point(299, 25);
            this.lbDiameterSize.Name = "lbDiameterSize";
            this.lbDiameterSize.Size = new Size(38, 16);
            this.lbDiameterSize.TabIndex = 51;
            this.lbDiameterSize.Text = "圈口";
            this.lbDiameterSize.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbWeight
            // 
            this.lbWeight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWeight.AutoSize = true;
            this.lbWeight.Location = new Point(299, 55);
            this.lbWeight.Name = "lbWeight";
            this.lbWeight.Size = new Size(38, 16);
            this.lbWeight.TabIndex = 50;
            this.lbWeight.Text = "重量";
            this.lbWeight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbWidth
            // 
            this.lbWidth.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new Point(157, 25);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new Size(38, 16);
            this.lbWidth.TabIndex = 48;
            this.lbWidth.Text = "宽度";
            this.lbWidth.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(157, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "在库";
            // 
            // tbWidth
            // 
            this.tbWidth.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbWidth.Location = new Point(199, 21);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.ReadOnly = true;
            this.tbWidth.Size = new Size(94, 21);
            this.tbWidth.TabIndex = 53;
            // 
            // tbSharePrice
            // 
            this.tbSharePrice.Location = new Point(55, 51);
            this.tbSharePrice.Name = "tbSharePrice";
            this.tbSharePrice.ReadOnly = true;
            this.tbSharePrice.Size = new Size(94, 21);
            this.tbSharePrice.TabIndex = 45;
            // 
            // lbSharePrice
            // 
            this.lbSharePrice.AutoSize = true;
            this.lbSharePrice.Location = new Point(12, 55);
            this.lbSharePrice.Name = "lbSharePrice";
            this.lbSharePrice.Size = new Size(53, 16);
            this.lbSharePrice.TabIndex = 29;
            this.lbSharePrice.Text = "共享价";
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(896, 517);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(91, 23);
            this.btnClose.TabIndex = 123;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btGetContactInfo
            // 
            this.btGetContactInfo.Location = new Point(748, 517);
            this.btGetContactInfo.Name = "btGetContactInfo";
            this.btGetContactInfo.Size = new Size(103, 23);
            this.btGetContactInfo.TabIndex = 131;
            this.btGetContactInfo.Text = "查看联系方式";
            this.btGetContactInfo.UseVisualStyleBackColor = true;
            this.btGetContactInfo.Click += new EventHandler(this.btGetContactInfo_Click);
            // 
            // gbBasicInfo
            // 
            this.gbBasicInfo.Controls.Add(this.tbName);
            this.gbBasicInfo.Controls.Add(this.lbName);
            this.gbBasicInfo.Controls.Add(this.tbDescription);
            this.gbBasicInfo.Controls.Add(this.lbDescription);
            this.gbBasicInfo.Controls.Add(this.gbBarCode);
            this.gbBasicInfo.Location = new Point(558, 12);
            this.gbBasicInfo.Name = "gbBasicInfo";
            this.gbBasicInfo.Size = new Size(455, 155);
            this.gbBasicInfo.TabIndex = 125;
            this.gbBasicInfo.TabStop = false;
            this.gbBasicInfo.Text = "基本信息";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(55, 22);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new Size(238, 21);
            this.tbName.TabIndex = 69;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new Point(12, 25);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(38, 16);
            this.lbName.TabIndex = 68;
            this.lbName.Text = "名称";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(55, 49);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new Size(238, 91);
            this.tbDescription.TabIndex = 61;
            this.tbDescription.Text = "啊实打实大苏打";
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new Point(12, 52);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new Size(38, 16);
            this.lbDescription.TabIndex = 60;
            this.lbDescription.Text = "描述";
            // 
            // gbBarCode
            // 
            this.gbBarCode.Controls.Add(this.pbBarCode);
            this.gbBarCode.Location = new Point(299, 20);
            this.gbBarCode.Name = "gbBarCode";
            this.gbBarCode.Size = new Size(130, 119);
            this.gbBarCode.TabIndex = 126;
            this.gbBarCode.TabStop = false;
            this.gbBarCode.Text = "二维码";
            // 
            // pbBarCode
            // 
            this.pbBarCode.Dock = DockStyle.Fill;
            this.pbBarCode.Location = new Point(3, 17);
            this.pbBarCode.Name = "pbBarCode";
            this.pbBarCode.Size = new Size(124, 99);
            this.pbBarCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbBarCode.TabIndex = 0;
            this.pbBarCode.TabStop = false;
            // 
            // label10
            // 
            this.label10.BackColor = Color.Gray;
            this.label10.Location = new Point(541, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(1, 560);
            this.label10.TabIndex = 128;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Gray;
            this.label6.Location = new Point(-9, 502);
            this.label6.Name = "label6";
            this.label6.Size = new Size(1031, 1);
            this.label6.TabIndex = 127;
            this.label6.Text = "___________________________________________________________________________________________________________________________________________________________________________";
            this.label6.TextAlign = ContentAlignment.TopCenter;
            // 
            // pbShowPic
            // 
            this.pbShowPic.BackgroundImageLayout = ImageLayout.Zoom;
            this.pbShowPic.Location = new Point(19, 0);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new Size(500, 500);
            this.pbShowPic.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 122;
            this.pbShowPic.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbTransparent);
            this.groupBox1.Controls.Add(this.lbTrans);
            this.groupBox1.Controls.Add(this.tbMType);
            this.groupBox1.Controls.Add(this.lbmt);
            this.groupBox1.Controls.Add(this.tbHome);
            this.groupBox1.Controls.Add(this.lbhome);
            this.groupBox1.Controls.Add(this.tbZhengshu);
            this.groupBox1.Controls.Add(this.lbZhengshu);
            this.groupBox1.Controls.Add(this.tbSe);
            this.groupBox1.Controls.Add(this.lbSe);
            this.groupBox1.Controls.Add(this.tbNumber);
            this.groupBox1.Controls.Add(this.lbNumber);
            this.groupBox1.Controls.Add(this.tbStyle);
            this.groupBox1.Controls.Add(this.lbStyle);
            this.groupBox1.Controls.Add(this.tbMaterial);
            this.groupBox1.Controls.Add(this.lbMaterial);
            this.groupBox1.Controls.Add(this.lbTheme);
            this.groupBox1.Controls.Add(this.tbTheme);
            this.groupBox1.Location = new Point(558, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(455, 126);
            this.groupBox1.TabIndex = 134;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "属性";
            // 
            // tbTransparent
            // 
            this.tbTransparent.Location = new Point(199, 89);
            this.tbTransparent.Name = "tbTransparent";
            this.tbTransparent.ReadOnly = true;
            this.tbTransparent.Size = new Size(94, 21);
            this.tbTransparent.TabIndex = 101;
            // 
            // lbTrans
            // 
            this.lbTrans.AutoSize = true;
            this.lbTrans.Location = new Point(157, 93);
            this.lbTrans.Name = "lbTrans";
            this.lbTrans.Size = new Size(53, 16);
            this.lbTrans.TabIndex = 100;
            this.lbTrans.Text = "透明度";
            // 
            // tbMType
            // 
            this.tbMType.Location = new Point(199, 60);
            this.tbMType.Name = "tbMType";
            this.tbMType.ReadOnly = true;
            this.tbMType.Size = new Size(94, 21);
            this.tbMType.TabIndex = 99;
            // 
            // lbmt
            // 
            this.lbmt.AutoSize = true;
            this.lbmt.Location = new Point(157, 64);
            this.lbmt.Name = "lbmt";
            this.lbmt.Size = new Size(38, 16);
            this.lbmt.TabIndex = 98;
            this.lbmt.Text = "料型";
            // 
            // tbHome
            // 
            this.tbHome.Location = new Point(55, 60);
            this.tbHome.Name = "tbHome";
            this.tbHome.ReadOnly = true;
            this.tbHome.Size = new Size(94, 21);
            this.tbHome.TabIndex = 97;
            // 
            // lbhome
            // 
            this.lbhome.AutoSize = true;
            this.lbhome.Location = new Point(12, 64);
            this.lbhome.Name = "lbhome";
            this.lbhome.Size = new Size(38, 16);
            this.lbhome.TabIndex = 96;
            this.lbhome.Text = "产地";
            // 
            // tbZhengshu
            // 
            this.tbZhengshu.Location = new Point(335, 89);
            this.tbZhengshu.Name = "tbZhengshu";
            this.tbZhengshu.ReadOnly = true;
            this.tbZhengshu.Size = new Size(94, 21);
            this.tbZhengshu.TabIndex = 95;
            // 
            // lbZhengshu
            // 
            this.lbZhengshu.AutoSize = true;
            this.lbZhengshu.Location = new Point(299, 93);
            this.lbZhengshu.Name = "lbZhengshu";
            this.lbZhengshu.Size = new Size(38, 16);
            this.lbZhengshu.TabIndex = 94;
            this.lbZhengshu.Text = "证书";
            // 
            // tbSe
            // 
            this.tbSe.Location = new Point(335, 60);
            this.tbSe.Name = "tbSe";
            this.tbSe.ReadOnly = true;
            this.tbSe.Size = new Size(94, 21);
            this.tbSe.TabIndex = 93;
            // 
            // lbSe
            // 
            this.lbSe.AutoSize = true;
            this.lbSe.Location = new Point(299, 64);
            this.lbSe.Name = "lbSe";
            this.lbSe.Size = new Size(23, 16);
            this.lbSe.TabIndex = 92;
            this.lbSe.Text = "色";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new Point(335, 29);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new Size(94, 21);
            this.tbNumber.TabIndex = 91;
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new Point(299, 33);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new Size(38, 16);
            this.lbNumber.TabIndex = 90;
            this.lbNumber.Text = "编号";
            // 
            // tbStyle
            // 
            this.tbStyle.Location = new Point(199, 29);
            this.tbStyle.Name = "tbStyle";
            this.tbStyle.ReadOnly = true;
            this.tbStyle.Size = new Size(94, 21);
            this.tbStyle.TabIndex = 89;
            // 
            // lbStyle
            // 
            this.lbStyle.AutoSize = true;
            this.lbStyle.Location = new Point(157, 33);
            this.lbStyle.Name = "lbStyle";
            this.lbStyle.Size = new Size(38, 16);
            this.lbStyle.TabIndex = 88;
            this.lbStyle.Text = "款式";
            // 
            // tbMaterial
            // 
            this.tbMaterial.Location = new Point(55, 29);
            this.tbMaterial.Name = "tbMaterial";
            this.tbMaterial.ReadOnly = true;
            this.tbMaterial.Size = new Size(94, 21);
            this.tbMaterial.TabIndex = 87;
            // 
            // lbMaterial
            // 
            this.lbMaterial.AutoSize = true;
            this.lbMaterial.Location = new Point(12, 33);
            this.lbMaterial.Name = "lbMaterial";
            this.lbMaterial.Size = new Size(38, 16);
            this.lbMaterial.TabIndex = 86;
            this.lbMaterial.Text = "材质";
            // 
            // lbTheme
            // 
            this.lbTheme.AutoSize = true;
            this.lbTheme.Location = new Point(12, 93);
            this.lbTheme.Name = "lbTheme";
            this.lbTheme.Size = new Size(38, 16);
            this.lbTheme.TabIndex = 84;
            this.lbTheme.Text = "题材";
            // 
            // tbTheme
            // 
            this.tbTheme.Location = new Point(55, 89);
            this.tbTheme.Name = "tbTheme";
            this.tbTheme.ReadOnly = true;
            this.tbTheme.Size = new Size(94, 21);
            this.tbTheme.TabIndex = 85;
            // 
            // button1
            // 
            this.button1.Location = new Point(613, 517);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 135;
            this.button1.Text = "保存图片";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // ShareShowProduct
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1016, 561);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pbShowPic);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.gbContactInfo);
            this.Controls.Add(this.gbPrice);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btGetContactInfo);
            this.Controls.Add(this.gbBasicInfo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ShareShowProduct";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品详细信息";
            this.gbContactInfo.ResumeLayout(false);
            this.gbContactInfo.PerformLayout();
            this.gbPrice.ResumeLayout(false);
            this.gbPrice.PerformLayout();
            this.gbBasicInfo.ResumeLayout(false);
            this.gbBasicInfo.PerformLayout();
            this.gbBarCode.ResumeLayout(false);
            ((ISupportInitialize)(this.pbBarCode)).EndInit();
            ((ISupportInitialize)(this.pbShowPic)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
