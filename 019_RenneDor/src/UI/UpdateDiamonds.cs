/*
 * Lets the user edit one diamond record and its photos, saves the changes locally, and queues them
 * for upload when the record was already uploaded. On load, the diamond's values fill the diamonds
 * control. Its pictures come either from a background download, when the caller sets wasUpLoad, or
 * from local storage, and they are drawn into the preview panel and the thumbnail strip. Field and
 * picture edits set change flags that enable the confirm button. On confirm, the edited result
 * goes back through ReturnValue. SetNull is raised when the dialog is cancelled or closes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using Prisalia;
using RaldaRa;
using PriviTra;
using Prisalia.Stock.DAL.Dal;
using RenneDor.BLL;
using SyvoVia.Interface;
using SyvoVia.PrisaliaControls;
using SyvoVia.PrisaliaControls.Goods;
using SyvoVia.PrisaliaControls.diamonds;
using ELRANO.Model;
using static ELRANO.Model.PrisaliaEnum;
using ELRANO.Model.Request;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModel.Fancy;
namespace RenneDor.UI
{
    public partial class UpdateDiamonds : Form
    {
        /// <summary>
        /// Static, so it is shared by all UpdateDiamonds instances, and picture downloads from
        /// several open dialogs run one at a time.
        /// </summary>
        private static object obj = new object();
        /// <summary>
        /// Raised with true from both the cancel button and FormClosing.
        /// </summary>
        public event MyDelegate SetNull;
        public delegate void MyDelegate(bool setNull);
        /// <summary>
        /// Raised on confirm with the edited diamond and a thumbnail of the current pictures.
        /// </summary>
        public event MyDelegate2 ReturnValue;
        public delegate void MyDelegate2(ELRANO.Model.ELRANOModel.ELRANODiamond goods, Image image);

        /// <summary>
        /// Set by the caller before Load: true downloads the pictures in the background, false
        /// reads them from local storage.
        /// </summary>
        public bool wasUpLoad = false;
        /// <summary>
        /// Set in FormClosing and checked by the background download, so it stops adding pictures
        /// to a closing form.
        /// </summary>
        private bool thisClose = false;


        /// <summary>
        /// Binds the camera panel only once per instance; a later Load refreshes the camera
        /// instead.
        /// </summary>
        bool wasSetVideoSourcePlayer = false;
        /// <summary>
        /// True when the diamonds control reports changed fields or the picture name list changed;
        /// it decides whether the record is saved and queued as a data upload.
        /// </summary>
        bool textChanged = false;

        public ELRANO.Model.ELRANOModel.ELRANODiamond product;
        public UpdateDiamonds()
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }

        public UpdateDiamonds(ELRANO.Model.ELRANOModel.ELRANODiamond _product)
        {
            product = _product;
            InitializeComponent();
            this.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
        }

        private void UpdateDiamonds_Load(object sender, EventArgs e)
        {
            try
            {
                // Overrides the designer's AddGoods = true before the product's values are loaded.
                diamondsControl1.AddGoods = false;
                diamondsControl1.SetValues(product);
                
                // Queued through BeginInvoke, so the clear runs only after this Load handler
                // returns.
                this.BeginInvoke(new Action(() =>
                {
                    videoSourcePlayer.Clear();
                }));
                if (!wasSetVideoSourcePlayer)
                {
                    takePicControl1.SetVideoSourcePlayer(videoSourcePlayer, videoSourcePlayer);
                    wasSetVideoSourcePlayer = true;
                }
                else
                    takePicControl1.RefreshCamera();
                takePicControl1.SetTakeMode(TakePictrueMode.diamond);
                takePicControl1.SetViewMode(TakePicOrViewPic.Pic,
                    showPicsControl1.ImageCount);
                takePicControl1.ShowImportBtn(true);


                if (wasUpLoad)
                {
                        // Fetches each comma-separated name in PicNames in order; for example,
                        // "1.jpg,2.jpg" gives two downloads, at indices 0 and 1.
                        Action action = new Action(() =>
                        {
                            System.Console.WriteLine("ID:{0}  BEGIN LOCK", product.ID);
                            lock (obj)
                            {
                                System.Console.WriteLine("ID:{0}  ENTER LOCK ", product.ID);
                                InternetImage image = new InternetImage();
                                Image temp2 = null;
                                for (int i = 0; i < product.PicNames.Split(',').Length; i++)
                                {
                                    if (thisClose)
                                    {
                                        System.Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", product.ID);
                                        break;
                                    }
                                    temp2 = null;
                                    temp2 = image.GetImage(product.ID, product.PicNames.Split(',')[i]);
                                    // Checked again after the download, which can take time, so a
                                    // close during the fetch skips drawing.
                                    if (thisClose)
                                    {
                                        System.Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", product.ID);
                                        break;
                                    }
                                    if (temp2 != null)
                                    {
                                        // Invoke blocks until the UI callback finishes, so temp2
                                        // is still alive while it is cloned and is disposed only
                                        // afterwards.
                                        this.Invoke(new Action(() =>
                                        {
                                        if (thisClose)
                                            return;
                                        // ValueChanged is reset before and after ShowPic, so
                                        // downloaded pictures are not treated as a user change
                                        // that enables confirm.
                                        showPicsControl1.ValueChanged = false;
                                        // The source Tag is carried over to the clone kept by the
                                        // strip.
                                        object o = temp2.Tag;
                                        Image image1 = (Image)temp2.Clone();
                                        image1.Tag = o;
                                        showPicsControl1.ShowPic(image1);
                                        showPicsControl1.ValueChanged = false;

                                        // A second clone is drawn in the preview and then
                                        // disposed; the last downloaded picture stays on screen.
                                        Image image2 = (Image)temp2.Clone();
                                        videoSourcePlayer.DrawImage(image2);
                                        image2.Dispose();
                                        }));
                                        temp2.Dispose();
                                    }
                                }
                                System.Console.WriteLine("C ID:{0}  LEAVE LOCK ", product.ID);
                            }
                            System.Console.WriteLine("D ID:{0}  END LOCK ", product.ID);
                        });
                        // Starts the download delegate asynchronously and returns at once, without
                        // a callback or EndInvoke.
                        action.BeginInvoke(null, null);
                }
                else
                {
                    LocalImage image = new LocalImage();
                    List<Image> list = new List<Image>();
                    // Tries the list call with the extra true argument first and falls back to the
                    // plain call when it returns nothing.
                    list = image.GetImageList(product.ID, product.PicNames, true);
                    if (list.Count == 0)
                        list = image.GetImageList(product.ID, product.PicNames);
                    if (list.Count > 0)
                    {
                        // The first picture goes to the preview, and all pictures go to the strip.
                        videoSourcePlayer.DrawImage(list[0]);
                        showPicsControl1.ShowPic(list);
                    }
                    showPicsControl1.ValueChanged = false;
                }
                // Shows a QR code built from the product ID.
                codeBarControl1.ShowPic(new QRCode().GetProductQRCode(product.ID));
            }
            catch { }
        }
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, which also raises SetNull, so handlers receive it twice on
            // cancel.
            this.Close();
            if (SetNull != null)
                SetNull(true);
        }
        private void btUpdate_Click(object sender, EventArgs e)
        {
            ELRANO.Model.ELRANOModel.ELRANODiamond goods = new ELRANO.Model.ELRANOModel.ELRANODiamond();
            // goods is rebuilt from the zipped bytes of product, which replaces the instance
            // created on the line above.
            byte[] ba = System.GZip.ZipObject<ELRANO.Model.ELRANOModel.ELRANODiamond>(product);
            goods = System.GZip.UZipObject<ELRANO.Model.ELRANOModel.ELRANODiamond>(product, ba);

           
            // For a picture change, the new name list replaces PicNames only if it differs, and
            // that also counts as a data change. The full, HD and thumbnail images are written
            // locally under the product ID.
            if (showPicsControl1.ValueChanged)
            {
                string temp = showPicsControl1.PicSuffix;
                if (temp != product.PicNames)
                {
                    goods.PicNames = temp;
                    textChanged = true;
                }
                else goods.PicNames = product.PicNames;
                LocalImage image = new LocalImage();
                image.SetImage(showPicsControl1.GetImageList(),
                    product.ID);
                image.SetImage(showPicsControl1.GetHDList(),
                    product.ID);
                image.SetDefaultImage(showPicsControl1.GetThumbnailImage(false), //thumbnail
                    product.ID);
            }

            OperateELRANOGoods operate = new OperateELRANOGoods();
            // Field values are read into goods only when there is a data change, and the ID is set
            // back to the product's ID.
            if (textChanged)
            {
                goods = this.diamondsControl1.GetValues(goods);
                goods.ID = product.ID;
                operate.UpdateGoods(goods);
            }


            // For records already uploaded, data and picture changes are queued as separate upload
            // entries; otherwise only the local update is made.
            if (operate.ELRANOGoodsWasUpLoad(product.ID))
            {          
                if (textChanged)
                {
                    UploadEntity entity = new UploadEntity(product.ID, enumModelType.ELRANODiamond);
                    // The product as it was before the edit travels with the data upload as
                    // OldGoods.
                    entity.OldGoods = product;
                    entity.UType = UploadType.Data;
                    GoodsUploadHelper.CurrentTask.Put(entity);
                }
                if (showPicsControl1.ValueChanged)
                {
                    UploadEntity entity = new UploadEntity(product.ID, enumModelType.ELRANODiamond);
                    entity.UType = UploadType.Pic;
                    ELRANOGoods temp = new ELRANOGoods();
                    temp.ID = product.ID;
                    // Joins GetNeedUpdateList with commas; for example, entries 1 and 3 become
                    // "1,3".
                    temp.PCPhotoCount = string.Join(",",showPicsControl1.GetNeedUpdateList()
                        .ToArray());
                    entity.Product = temp;
                    GoodsUploadHelper.CurrentTask.Put(entity);
                }
                MessageBox.Show(this, "已加入上传列表,等待上传", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(this, "修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Invoked with no null check, so a subscriber is required. Setting DialogResult
            // afterwards closes a dialog shown with ShowDialog.
            this.ReturnValue(goods, showPicsControl1.GetThumbnailImage(false));
            this.DialogResult = DialogResult.OK;
        }
        private void diamondsControl1_ValueIfChanged(bool ifChanged)
        {
            // Stores the latest field-change state and enables confirm when either the fields or
            // the pictures changed.
            textChanged = ifChanged;

            if (ifChanged || showPicsControl1.ValueChanged)
                this.btUpdate.Enabled = true;
            else this.btUpdate.Enabled = false;
        }

        private void showPicsControl1_PrisaliaDeleteImage(object sender, PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                // Syncs the camera control's count and view with the pictures left after a delete,
                // then previews the image supplied by the event.
                takePicControl1.PicCount = e.GetCurrentPicCount;
                takePicControl1.SetViewMode(TakePicOrViewPic.Pic, e.GetCurrentPicCount);
                videoSourcePlayer.DrawImage(e.GetImage);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());

            }
        }

        private void showPicsControl1_PrisaliaMouseDown(object sender, PrisaliaMouseEventArgs e)
        {
            // Keeps the camera control in picture view and previews the clicked thumbnail.
            takePicControl1.SetViewMode(TakePicOrViewPic.Pic,
                    showPicsControl1.ImageCount);
            videoSourcePlayer.DrawImage(e.ClickImage);
        }

        private void takePicControl1_PrisaliaTakePictrue(object sender,PrisaliaMouseEventArgs e)
        {
            // Caps the strip at 10 pictures; further captures are ignored.
            if (showPicsControl1.ImageCount >= 10)
                return;

            if (e.ClickImage != null)
            {
                showPicsControl1.ShowPic(e.ClickImage,true);
            }
            takePicControl1.PicCount = showPicsControl1.ImageCount;
            // Re-evaluates the confirm button with the current field state, so a new picture can
            // enable it.
            diamondsControl1_ValueIfChanged(textChanged);
        }

        private void UpdateDiamonds_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Set first so that a running download stops before the camera view is reset to
                // zero pictures and SetNull is raised; any exception here is swallowed.
                thisClose = true;
                takePicControl1.SetViewMode(TakePicOrViewPic.Pic,
                    0);
                if (SetNull != null)
                    SetNull(true);
            }
            catch { }
        }
    }
}
