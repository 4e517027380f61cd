/*
 * A dialog for editing an existing goods record. On Load it fills the picture strip and preview
 * panel, either by downloading each listed photo on a background thread or by reading local files.
 * It also fills the QR code, the basic-info and price panels, and the material-specific panels
 * chosen by SetVisibleByMaterial. On confirm, btUpdate_Click deep-copies product, applies only the
 * changed panels to the copy, saves it, and queues Info and/or Image uploads when the goods were
 * already uploaded. Callers learn the outcome through the ReturnValue and SetNull events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using RaldaRa;
using PriviTra;
using RenneDor.BLL;


using ELRANO.Model.Request;
using ELRANO.Model.ELRANOModel;
using static ELRANO.Model.PrisaliaEnum;

namespace RenneDor.UI
{
    public partial class UpdateJade : Form
    {
        #region ysb关键事件

        /// <summary>
        /// Signature of SetNull; both FormClosing and btCancel_Click pass true.
        /// </summary>
        public delegate void MyDelegate(bool setNull);

        public event MyDelegate SetNull;

        public delegate void MyDelegate2(ELRANOGoods goods, Image image);

        /// <summary>
        /// Raised once after a successful save with the edited copy and the strip's thumbnail,
        /// before DialogResult is set.
        /// </summary>
        public event MyDelegate2 ReturnValue;
        #endregion

        #region ysb关键数据成员
        /// <summary>
        /// Goods as loaded for editing; btUpdate_Click edits a deep copy, so this keeps the
        /// original values used as OldGoods and as the PCPhotoCount baseline.
        /// </summary>
        private ELRANOGoods product = null;
        /// <summary>
        /// Static, so background image loads from every open UpdateJade share one lock and run one
        /// at a time.
        /// </summary>
        private static object obj = new object();
        #endregion

        #region
        /// <summary>
        /// Read in Load to choose between downloading images by ID and suffix list, or reading them
        /// from local storage.
        /// </summary>
        public bool wasUpLoad = false;
        bool wasSetVideoSourcePlayer = false;
        /// <summary>
        /// Set by FormClosing and polled by the background loader between downloads so it stops
        /// once the form is closing.
        /// </summary>
        bool thisClose = false;
        #endregion  

        #region ysb构造函数
        /// <summary>
        /// Only stores the goods; controls are filled in UpdateJade_Load, once the form has a
        /// handle for Invoke and BeginInvoke.
        /// </summary>
        public UpdateJade(ELRANOGoods p)
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            product = p;
        }
        #endregion

        #region 增加设置值
        /// <summary>
        /// All six flags start false and are applied after the branch, so exactly the panels for
        /// the matched material show; an unrecognised material hides all six without filling them.
        /// The four attribute panels share one location, as do the two data panels, so only one of
        /// each pair is seen.
        /// </summary>
        public void SetVisibleByMaterial(ELRANOGoods p)
        {
            bool jadeiteVisible = false;
            bool jadeVisible = false;
            bool otherVisible = false;
            bool coloredStoneVisible = false;
            bool dataInforVisible = false;
            bool coloredStoneDataVisible = false;

            // The condition reads p while the shared data panel is filled from product; Load
            // passes product, so both are the same object there.
            if (p.GoodsMaterial == "翡翠")
            {
                jadeiteVisible = true;
                dataInforVisible = true;

                //初始化当前控件值
                dataInforControl1.SetValues(product);
                jadeiteInfoControl1.SetValues(p);
            }
            else if (p.GoodsMaterial == "和田玉")
            {
                jadeVisible = true;
                dataInforVisible = true;

                //初始化当前控件值
                dataInforControl1.SetValues(product);
                jadeInfoControl1.SetValues(p);
            }
            else if (p.GoodsMaterial == "其它") 
            {
                otherVisible = true;
                dataInforVisible = true;

                //初始化当前控件值
                dataInforControl1.SetValues(product);
                otherInfoControl1.SetValues(p);
            }
            else if (p.GoodsMaterial == "彩宝")
            {
                coloredStoneVisible = true;
                coloredStoneDataVisible = true;

                //初始化当前控件值
                coloredStoneControl1.SetValues(product);
                coloredStoneDataInfoControl1.SetValues(product);
            }

            jadeiteInfoControl1.Visible = jadeiteVisible;
            jadeInfoControl1.Visible = jadeVisible;
            otherInfoControl1.Visible = otherVisible;
            coloredStoneControl1.Visible = coloredStoneVisible;
            dataInforControl1.Visible = dataInforVisible;
            coloredStoneDataInfoControl1.Visible = coloredStoneDataVisible;

            this.Text = "修改" + product.GoodsMaterial;
        }

        /// <summary>
        /// Each panel's GetValues takes the goods and returns it with that panel's fields applied,
        /// so calls are chained. For "彩宝" the two coloured-stone panels are used; otherwise the
        /// shared data panel is applied first, then the matching attribute panel. An unrecognised
        /// material gets only the data panel's values.
        /// </summary>
        public ELRANOGoods GetSpecialValues(ELRANOGoods p)
        {
            if (p.GoodsMaterial == "彩宝")
            {
                p = coloredStoneDataInfoControl1.GetValues(p);
                return coloredStoneControl1.GetValues(p);
            }
            else
            {
                p = dataInforControl1.GetValues(p);

                if (p.GoodsMaterial == "翡翠")
                {
                    return jadeiteInfoControl1.GetValues(p);
                }

                if (p.GoodsMaterial == "和田玉")
                {
                    return jadeInfoControl1.GetValues(p);
                }

                if (p.GoodsMaterial == "其它")
                {
                    return otherInfoControl1.GetValues(p);
                }

                return p;
            }
        }

        /// <summary>
        /// Combines the change flags of the panels SetVisibleByMaterial showed for this material;
        /// an unrecognised material reports no change.
        /// </summary>
        public bool SpecialValuesChanged(ELRANOGoods p)
        {
            if (p.GoodsMaterial == "翡翠")
            {
                return jadeiteInfoControl1.ValueChanged || dataInforControl1.ValueChanged;
            }
            else if (p.GoodsMaterial == "和田玉")
            {
                return jadeInfoControl1.ValueChanged || dataInforControl1.ValueChanged;
            }
            else if (p.GoodsMaterial == "其它")
            {
                return otherInfoControl1.ValueChanged || dataInforControl1.ValueChanged;
            }
            else if (p.GoodsMaterial == "彩宝")
            {
                return coloredStoneControl1.ValueChanded || coloredStoneDataInfoControl1.ValueChanged;
            }
            return false;
        }
        #endregion

        #region 控件交互事件

        /// <summary>
        /// Steps run in order inside one try, so an exception shows its message and skips every
        /// later step, such as filling the QR code or the panels.
        /// </summary>
        private void UpdateJade_Load(object sender, EventArgs e)
        {
            #region 更换图片内容
            BeginInvoke(new Action(() =>
            {
                videoSourcePlayer.Clear();
            }));

            try
            {
                // The first Load hands the preview panel to the capture control and turns letter
                // mode on; later Loads only refresh the camera.
                if (!wasSetVideoSourcePlayer)
                {
                    takePicControl1.SetVideoSourcePlayer(videoSourcePlayer, videoSourcePlayer);
                    wasSetVideoSourcePlayer = true;
                    basicInfoControl1.WantLetter(true);
                }
                else
                {
                    takePicControl1.RefreshCamera();
                }
                takePicControl1.SetTakeMode(TakePictrueMode.AutoCamera);
                takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, showPicsControl1.ImageCount);
                takePicControl1.ShowImportBtn(true);

                if (wasUpLoad)
                {
                    #region

                    // Runs off the UI thread, so Load returns without waiting for downloads. Each
                    // suffix in PCPhotoCount is fetched in order, for example "1,2" gives two
                    // GetImage calls.
                    Action loadAction = new Action(() =>
                    {
                        Console.WriteLine("ID:{0}  BEGIN LOCK", product.ID);
                        lock (obj)
                        {
                            Console.WriteLine("ID:{0}  ENTER LOCK ", product.ID);
                            InternetImage internetImage = new InternetImage();
                            Image image = null;
                            string[] imageList = product.PCPhotoCount.Split(new char[] { ',' });
                            for (int i = 0; i < imageList.Length; i++)
                            {
                                // Checked both before and after the download, so a close during a
                                // slow fetch still breaks before the image is marshalled to a form
                                // that is closing.
                                if (thisClose)
                                {
                                    Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", product.ID);
                                    break;
                                }
                                image = null;
                                image = internetImage.GetImage(product.ID,imageList[i]);
                                if (thisClose)
                                {
                                    Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", product.ID);
                                    break;
                                }
                                if (image != null)
                                {                                    
                                    // Invoke blocks this worker until the UI thread has shown the
                                    // image, so images appear in list order.
                                    Invoke(new Action(() =>
                                    {
                                    // Reset before and after ShowPic so that loading saved images
                                    // never counts as a user edit in btUpdate_Click.
                                    showPicsControl1.ValueChanged = false;
                                    object tag = image.Tag;//缩略图
                                    Image cloneImage = (Image)image.Clone();//这样clone不是好办法
                                    cloneImage.Tag = tag;
                                    showPicsControl1.ShowPic(cloneImage);
                                    showPicsControl1.ValueChanged = false;

                                    cloneImage = (Image)image.Clone();//这样clone不是好办法
                                    videoSourcePlayer.DrawImage(cloneImage);
                                    cloneImage.Dispose();
                                    image.Dispose();
                                    }));
                                }
                            }
                            Console.WriteLine("C ID:{0}  LEAVE LOCK ", product.ID);
                        }
                        Console.WriteLine("D ID:{0}  END LOCK ", product.ID);

                    });

                    // Delegate BeginInvoke queues the action on a thread-pool thread; no callback
                    // or EndInvoke is used.
                    loadAction.BeginInvoke(null, null);
                    #endregion
                }
                else
                {
                    LocalImage localImage = new LocalImage();
                    List<Image> imageList_bang = new List<Image>();
                    // The overload with true is tried first; only when it returns no images is the
                    // two-argument overload used.
                    imageList_bang = localImage.GetImageList(product.ID, product.PCPhotoCount, true);
                    if (imageList_bang.Count == 0)
                    {
                        imageList_bang = localImage.GetImageList(product.ID, product.PCPhotoCount);
                    }
                    // The first image goes to the preview and all of them go to the strip; with
                    // none found, both stay empty.
                    if (imageList_bang.Count > 0)
                    {                        
                        videoSourcePlayer.DrawImage(imageList_bang[0]);
                        showPicsControl1.ShowPic(imageList_bang);
                    }
                    showPicsControl1.ValueChanged = false;
                }
                #endregion

                QRCode qrCode = new QRCode();
                codeBarControl1.ShowPic(qrCode.GetProductQRCode(product.ID));

                // Material is set before SetValues, and SetVisibleByMaterial runs after it, so the
                // basic panel is filled knowing the material.
                basicInfoControl1.Material = product.GoodsMaterial;
                basicInfoControl1.WantLetter(false);//已是修改则不需拼音

                basicInfoControl1.SetValues(product);

                SetVisibleByMaterial(product);

                priceControl1.SetValues(product);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// thisClose is set first so the background loader stops at its next check even if the rest
        /// of the handler throws.
        /// </summary>
        private void UpdateJade_FormClosing(object sender, FormClosingEventArgs e)
        {
            thisClose = true;
            try
            {
                takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, showPicsControl1.ImageCount);
                SetNull(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Close raises FormClosing, which already sets thisClose and raises SetNull(true), before
        /// this line raises SetNull again.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
            SetNull(true);
        }

        /// <summary>
        /// Captures are capped at 10: at 9 images a capture is added and the count becomes 10; the
        /// next capture disables taking and is dropped.
        /// </summary>
        private void takePicControl1_PrisaliaTakePictrue(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                if (showPicsControl1.ImageCount >= 10)
                {
                    takePicControl1.SetTackePicEnabled(false);
                    return;
                }
                videoSourcePlayer.DrawImage(e.ClickImage);
                showPicsControl1.ShowPic(e.ClickImage, true);
                takePicControl1.PicCount = showPicsControl1.ImageCount;
            }
        }

        private void showPicsControl1_PrisaliaDeleteImage(object sender, SyvoVia.PrisaliaControls.PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                // Deleting below the cap re-enables importing, undoing the disable done when the
                // strip was full.
                if (e.GetCurrentPicCount < 10)
                {
                    takePicControl1.SetImporeBtnEnabled(true);
                }

                takePicControl1.PicCount = e.GetCurrentPicCount;
                videoSourcePlayer.DrawImage(e.GetImage);
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.ToString());
            }
        }

        /// <summary>
        /// Nothing is saved unless at least one image exists and Check returns an empty string; if
        /// no panel reports a change, the click does nothing and the dialog stays open.
        /// </summary>
        private void btUpdate_Click(object sender, EventArgs e)
        {
            if (showPicsControl1.ImageCount == 0)
            {
                MessageBox.Show(this, "请拍摄照片", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string strTip = priceControl1.Check();
            if (strTip != "")
            {
                MessageBox.Show(this, strTip, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (basicInfoControl1.ValueChanged || SpecialValuesChanged(product) || dataInforControl1.ValueChanged || priceControl1.ValueChanged || showPicsControl1.ValueChanged)
            {                
                bool infoIsChanged = false;
                bool imageIsChanged = false;

                #region 创建数据

                ELRANOGoods goods = new ELRANOGoods();
                //序列化提交数据，重要
                BinaryFormatter bf = new BinaryFormatter();
                // Deep copy through BinaryFormatter so that the edits below change only the copy;
                // product keeps the values as loaded, which later serve as OldGoods for the Info
                // upload and as the baseline for the PCPhotoCount comparison. This requires
                // ELRANOGoods and everything it references to be [Serializable].
                using (MemoryStream ms = new MemoryStream())
                {
                    bf.Serialize(ms, product);
                    ms.Position = 0;
                    goods = (ELRANOGoods)bf.Deserialize(ms);
                }

                // The data panel's flag is covered through SpecialValuesChanged for the three
                // non-"彩宝" materials. If only images changed, the copy keeps product's field
                // values.
                if (basicInfoControl1.ValueChanged || SpecialValuesChanged(product) || priceControl1.ValueChanged)//基本信息有更改或者特殊属性有更改
                {
                    goods = basicInfoControl1.GetValues(goods);
                    goods = GetSpecialValues(goods);
                    goods = priceControl1.GetValues(goods);
                    infoIsChanged = true;
                }
                else
                {
                    infoIsChanged = false;
                }

                if (showPicsControl1.ValueChanged)
                {
                    string imageSuffix = showPicsControl1.PicSuffix;
                    // A changed strip with the same suffix list, for example reordered or replaced
                    // content under the same names, counts as an image change only and triggers no
                    // Info upload.
                    if (imageSuffix != product.PCPhotoCount)//只有文件名增加或者减少才会执行Info命令
                    {
                        goods.PCPhotoCount = imageSuffix;
                        infoIsChanged = true;
                    }
                    else
                    {
                        goods.PCPhotoCount = product.PCPhotoCount;
                    }

                    imageIsChanged = true;

                    // Image lists, HD copies and the default thumbnail are written to local
                    // storage under product.ID before the record is saved.
                    LocalImage localImage = new LocalImage();
                    localImage.SetImage(showPicsControl1.GetImageList(), product.ID);
                    localImage.SetImage(showPicsControl1.GetHDList(), product.ID);
                    localImage.SetDefaultImage(showPicsControl1.GetThumbnailImage(false), product.ID);
                }

                #endregion

                // These filters are applied to goods, so the record saved and returned is filtered
                // while product keeps its loaded values.
                goods.GoodsName = goods.GoodsName.SqlFilter1().SqlFilter2().SqlFilter3();
                goods.GoodsDescription = goods.GoodsDescription.SqlFilter1().SqlFilter2().SqlFilter3();
                goods.GoodsCertificateNumber = goods.GoodsCertificateNumber.SqlFilter1().SqlFilter2().SqlFilter3();

                OperateELRANOGoods op = new OperateELRANOGoods();

                // Keeps the saved record on the original key even though goods is a deserialised
                // copy.
                goods.ID = product.ID;

                // The local record is updated before any upload is queued, so queued tasks refer
                // to already saved data.
                op.UpdateGoods(goods);

                // Uploads are queued only for goods already uploaded; otherwise the save stays
                // local and a success message is shown.
                if (op.ELRANOGoodsWasUpLoad(product.ID))
                {
                    if (infoIsChanged)
                    {
                        UploadEntity up = new UploadEntity(product.ID, enumModelType.ELRANOGoods);
                        up.OldGoods = product;

                        up.UType = UploadType.Info;

                        GoodsUploadHelper.CurrentTask.Put(up);
                    }

                    if (imageIsChanged)
                    {
                        // The Image task carries a fresh goods holding only ID and PCPhotoCount,
                        // built from the strip's need-update list, for example ["2","3"] becomes
                        // "2,3".
                        UploadEntity up = new UploadEntity(product.ID, enumModelType.ELRANOGoods);
                        up.UType = UploadType.Image;
                        ELRANOGoods newGoods = new ELRANOGoods();//变更PCPhotoCount
                        newGoods.ID = product.ID;
                        newGoods.PCPhotoCount = String.Join(",", showPicsControl1.GetNeedUpdateList());
                        up.Product = newGoods;
                        GoodsUploadHelper.CurrentTask.Put(up);
                    }
                    MessageBox.Show(this, "已加入上传列表,等待上传", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(this, "修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                ReturnValue(goods, showPicsControl1.GetThumbnailImage(false));//显示数据

                // With the form shown by ShowDialog, setting DialogResult closes it, which also
                // runs FormClosing.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Clicking a thumbnail returns the capture control to take mode and shows the clicked
        /// image in the preview.
        /// </summary>
        private void showPicsControl1_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, showPicsControl1.ImageCount);
            videoSourcePlayer.DrawImage(e.ClickImage);
        }
        #endregion



        /// <summary>
        /// The capture control is reset to take mode before components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, showPicsControl1.ImageCount);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
