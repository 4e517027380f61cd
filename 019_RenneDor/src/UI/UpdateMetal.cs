/*
 * Provides a fixed dialog for editing an existing metal goods record and its pictures. On load it
 * fills prisaliaMetalControl1 from product and fills the thumbnail strip, either from the network
 * on a background delegate when wasUpLoad is set, or from local storage. Camera shots, thumbnail
 * clicks and deletions pass between takePicControl1, showPicsControl1 and the preview panel. The
 * confirm button turns on only when the field editor or the strip reports a change; clicking it
 * saves a copy of the record, stores the pictures locally, and queues upload tasks when the goods
 * were already uploaded. Callers set product and wasUpLoad before showing the form and listen to
 * ReturnValue and SetNull.
 */
namespace RenneDor.UI
{
    using ELRANO.Model.ELRANOModel;
    using static ELRANO.Model.PrisaliaEnum;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using SyvoVia.PrisaliaControls;
    using SyvoVia.PrisaliaControls.metal;
    using RaldaRa;
    using RenneDor.BLL;
    using PriviTra;

    public class UpdateMetal : Form
    {
        /// <summary>
        /// Static lock shared by every instance, so network picture loads from several open dialogs
        /// run one after another.
        /// </summary>
        private static object obj = new object();
        /// <summary>
        /// Record under edit; btUpdate_Click reads it as the original values and passes it as
        /// OldGoods when queuing an edit upload.
        /// </summary>
        public ELRANOMetal product;
        private IContainer components;
        private Label label61;
        private Label label1;
        private TakePicControl takePicControl1;
        private CodeBarControl codeBarControl1;
        private ShowPicsControl showPicsControl1;
        private Button btCancel;
        private Button btUpdate;
        private PrisaliaDrawingPanel videoSourcePlayer;
        private PrisaliaMetalControl prisaliaMetalControl1;
       
        /// <summary>
        /// product stays null here, so it must be assigned before Load, which reads product.ID and
        /// product.PicNames.
        /// </summary>
        public UpdateMetal()
        {
            this.InitializeComponent();
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
        }

        public UpdateMetal(ELRANOMetal _product)
        {
            this.product = _product;
            this.InitializeComponent();
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
        }

        public event MyDelegate SetNull;

        public event MyDelegate2 ReturnValue;

        /// <summary>
        /// A captured picture is appended to the strip. PicCount is then resynced from the strip's
        /// count even when no image came back.
        /// </summary>
        private void takePicControl1_PrisaliaTakePictrue(object sender, PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                this.showPicsControl1.ShowPic(e.ClickImage, true);
            }
            this.takePicControl1.PicCount = this.showPicsControl1.ImageCount;
        }

        /// <summary>
        /// After a thumbnail is deleted, the control returns to take mode with the new count, and
        /// the image supplied by the event is drawn in the preview.
        /// </summary>
        private void showPicsControl1_PrisaliaDeleteImage(object sender, PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                this.takePicControl1.PicCount = e.GetCurrentPicCount;
                this.takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, e.GetCurrentPicCount);
                this.videoSourcePlayer.DrawImage(e.GetImage);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Clicking a thumbnail shows it in the preview while keeping take mode and the current
        /// picture count.
        /// </summary>
        private void showPicsControl1_PrisaliaMouseDown(object sender, PrisaliaMouseEventArgs e)
        {
            this.takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, this.showPicsControl1.ImageCount);
            this.videoSourcePlayer.DrawImage(e.ClickImage);
        }

        /// <summary>
        /// A change from either the field editor or the picture strip enables confirm; textChanged
        /// mirrors the button so btUpdate_Click knows whether to write fields.
        /// </summary>
        private void prisaliaMetalControl1_ValueIfChanged(bool ifChanged)
        {
            if (ifChanged || this.showPicsControl1.ValueChanged)
            {
                this.btUpdate.Enabled = true;
                this.textChanged = true;
            }
            else
            {
                this.btUpdate.Enabled = false;
                this.textChanged = false;
            }
        }

        
        private void btUpdate_Click(object sender, EventArgs e)
        {
            ELRANOMetal product = new ELRANOMetal();
            // The zip and unzip round trip gives a separate copy to edit, so this.product keeps
            // the values from before the edit.
            byte[] source = GZip.ZipObject<ELRANOMetal>(this.product);
            product = GZip.UZipObject<ELRANOMetal>(this.product, source);
            if (this.showPicsControl1.ValueChanged)
            {
                string picSuffix = this.showPicsControl1.PicSuffix;
                // A new picture suffix alone marks the record as changed, so it is saved even if
                // no field was edited.
                if (picSuffix != this.product.PicNames)
                {
                    product.PicNames = picSuffix;
                    this.textChanged = true;
                }
                else
                {
                    product.PicNames = this.product.PicNames;
                }
                // Full images, HD images and the default thumbnail are written locally under the
                // product ID.
                LocalImage image = new LocalImage();
                image.SetImage(this.showPicsControl1.GetImageList(), this.product.ID);
                image.SetImage(this.showPicsControl1.GetHDList(), this.product.ID);
                image.SetDefaultImage(this.showPicsControl1.GetThumbnailImage(false), this.product.ID);
            }
            OperateELRANOGoods goods = new OperateELRANOGoods();
            if (this.textChanged)
            {
                // GetValues writes the edited fields onto the copy; the ID is then set again from
                // the original so the update targets the same record.
                product = this.prisaliaMetalControl1.GetValues(product);
                product.ID = this.product.ID;
                goods.UpdateGoods(product);
            }
            // Goods already on the server get queued upload tasks; other goods only get the local
            // update and the second message.
            if (goods.ELRANOGoodsWasUpLoad(this.product.ID))
            {
                ELRANOGoods goods2;
                if (this.textChanged)
                {
                    UploadEntity entity = new UploadEntity(this.product.ID, ELRANO.Model.Request.enumModelType.ELRANOMetal);
                    entity.OldGoods = this.product;
                    entity.UType = UploadType.EditGoods;
                    GoodsUploadHelper.CurrentTask.Put(entity);
                }
                if (this.showPicsControl1.ValueChanged)
                {
                    UploadEntity entity2 = new UploadEntity(this.product.ID, ELRANO.Model.Request.enumModelType.ELRANOMetal);
                    entity2.UType = UploadType.AddPic;
                    goods2 = new ELRANOGoods();
                    goods2.ID = this.product.ID;
                    // The pictures needing upload are sent as one comma-joined string; for
                    // example, a list of "1" and "3" becomes "1,3".
                    goods2.PCPhotoCount = string.Join(",", this.showPicsControl1.GetNeedUpdateList());
                    entity2.Product = goods2;
                    GoodsUploadHelper.CurrentTask.Put(entity2);
                }
                MessageBox.Show(this, "已加入上传列表,等待上传", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(this, "修改成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The saved copy and the current thumbnail go to the subscriber before the dialog
            // closes with OK.
            this.ReturnValue(product, this.showPicsControl1.GetThumbnailImage(false));
            base.DialogResult = DialogResult.OK;
        }

        private void UpdateMetal_Load(object sender, EventArgs e)
        {
            try
            {
                this.prisaliaMetalControl1.AddGoods = false;
                this.prisaliaMetalControl1.SetValues(this.product);
                MethodInvoker method = null;
                if (method == null)
                {   
                    method = delegate {
                        this.videoSourcePlayer.Clear();
                    };
                }
                // BeginInvoke queues the preview clear to run after Load returns, instead of
                // running it inline.
                base.BeginInvoke(method);
                // The first load binds the preview panel to the camera control; later loads only
                // refresh the camera.
                if (!this.wasSetVideoSourcePlayer)
                {
                    this.takePicControl1.SetVideoSourcePlayer(this.videoSourcePlayer, this.videoSourcePlayer);
                    this.wasSetVideoSourcePlayer = true;
                }
                else
                {
                    this.takePicControl1.RefreshCamera();
                }
                this.takePicControl1.SetTakeMode(TakePictrueMode.Pic1200);
                this.takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, this.showPicsControl1.ImageCount);
                this.takePicControl1.ShowImportBtn(true);
                // Uploaded goods get their pictures from the network. The delegate's BeginInvoke
                // runs the download off the UI thread, so Load does not wait for it.
                if (this.wasUpLoad)
                {
                    MethodInvoker method2 = null;
                    if (method2 == null)
                    {
                        method2 = delegate {
                            object obj3;
                            Console.WriteLine("ID:{0}  BEGIN LOCK", this.product.ID);
                            lock (obj3 = obj)
                            {
                                Console.WriteLine("ID:{0}  ENTER LOCK ", this.product.ID);
                                Image image3;
                                InternetImage image = new InternetImage();
                                Image image2 = null;
                                // Each comma-separated name in PicNames is fetched in turn.
                                // thisClose is checked before and after each fetch so that closing
                                // the form ends the loop.
                                string[] strArray = this.product.PicNames.Split(new char[] { ',' });
                                int index = 0;
                                while (index < strArray.Length)
                                {
                                    if (this.thisClose)
                                    {
                                        Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", this.product.ID);
                                        break;
                                    }
                                    image2 = null;
                                    image2 = image.GetImage(this.product.ID, strArray[index]);
                                    if (this.thisClose)
                                    {
                                        Console.WriteLine("ID:{0}  ACTION IS BREAK BY CLOSE", this.product.ID);
                                        break;
                                    }
                                    if (image2 != null)
                                    {
                                        // The update is marshalled to the UI thread. ValueChanged
                                        // is cleared before and after ShowPic so loaded pictures
                                        // do not count as user edits. One clone with the original
                                        // Tag goes to the strip and another to the preview; then
                                        // the preview clone and the downloaded image are disposed.
                                        base.Invoke((MethodInvoker) delegate {
                                        this.showPicsControl1.ValueChanged = false;
                                        object tag = image2.Tag;
                                        image3 = (Image) image2.Clone();
                                        image3.Tag = tag;
                                        this.showPicsControl1.ShowPic(image3);
                                        this.showPicsControl1.ValueChanged = false;
                                        image3 = (Image) image2.Clone();
                                        this.videoSourcePlayer.DrawImage(image3);
                                        image3.Dispose();
                                        image2.Dispose();
                                        });
                                    }
                                    index++;
                                }
                                Console.WriteLine("C ID:{0}  LEAVE LOCK ", this.product.ID);
                            }
                            Console.WriteLine("D ID:{0}  END LOCK ", this.product.ID);
                        };
                    }
                    MethodInvoker invoker = method2;
                    invoker.BeginInvoke(null, null);
                }
                else
                {
                    // Local pictures are first requested with the true flag. If that returns none,
                    // the call is repeated without it. The first picture found is previewed.
                    LocalImage image = new LocalImage();
                    List<System.Drawing.Image> list = new List<Image>();
                    list = image.GetImageList(this.product.ID, this.product.PicNames, true);
                    if (list.Count == 0)
                    {
                        list = image.GetImageList(this.product.ID, this.product.PicNames);
                    }
                    if (list.Count > 0)
                    {
                        this.videoSourcePlayer.DrawImage(list[0]);
                        this.showPicsControl1.ShowPic(list);
                    }
                    // Loading pictures must not enable confirm, so the strip's change flag is
                    // reset after filling it.
                    this.showPicsControl1.ValueChanged = false;
                }
                // The barcode area shows a QR code generated from the product ID.
                this.codeBarControl1.ShowPic(new QRCode().GetProductQRCode(this.product.ID));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Set by prisaliaMetalControl1_ValueIfChanged or a picture suffix change; decides whether
        /// fields are written and an edit upload is queued.
        /// </summary>
        private bool textChanged;
        /// <summary>
        /// Remembers that the camera control was already bound to the preview panel, so later loads
        /// only refresh it.
        /// </summary>
        private bool wasSetVideoSourcePlayer;
        /// <summary>
        /// Public switch, set by the caller, that picks network or local picture loading in Load.
        /// </summary>
        public bool wasUpLoad;
        /// <summary>
        /// Written on the UI thread in FormClosing and polled by the background loader to stop
        /// early.
        /// </summary>
        private bool thisClose;
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            if (this.SetNull != null)
            {
                this.SetNull(true);
            }
        }

        /// <summary>
        /// Marks the form as closing for the loader, resets the camera control's picture count to 0
        /// and raises SetNull. Exceptions are ignored so closing is never blocked.
        /// </summary>
        private void UpdateMetal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                thisClose = true;
                this.takePicControl1.SetViewMode(TakePicOrViewPic.TakePic, 0);
                if (this.SetNull != null)
                {
                    this.SetNull(true);
                }
            }
            catch
            {
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the fixed layout and hooks up every control event. Confirm starts disabled and
        /// the preview panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 0x86);
            this.label61 = new Label();
            this.label1 = new Label();
            this.btCancel = new Button();
            this.btUpdate = new Button();
            this.prisaliaMetalControl1 = new PrisaliaMetalControl();
            this.takePicControl1 = new TakePicControl();
            this.codeBarControl1 = new CodeBarControl();
            this.showPicsControl1 = new ShowPicsControl();
            this.videoSourcePlayer = new PrisaliaDrawingPanel();
            base.SuspendLayout();
            this.label61.BackColor = Color.Gray;
            this.label61.ForeColor = Color.Gray;
            this.label61.Location = new Point(0, 0x1f5);
            this.label61.Name = "label61";
            this.label61.Size = new Size(0x3fb, 1);
            this.label61.TabIndex = 150;
            this.label1.BackColor = Color.Gray;
            this.label1.Location = new Point(0x219, -4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1, 560);
            this.label1.TabIndex = 0x9a;
            this.btCancel.Location = new Point(0x310, 0x20b);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(0x4b, 0x17);
            this.btCancel.TabIndex = 0x98;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.btUpdate.Enabled = false;
            this.btUpdate.Location = new Point(0x28f, 0x20b);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new Size(0x4b, 0x17);
            this.btUpdate.TabIndex = 0x97;
            this.btUpdate.Text = "确认";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new EventHandler(this.btUpdate_Click);
            this.prisaliaMetalControl1.Location = new System.Drawing.Point(0x226, 0x7b);
            this.prisaliaMetalControl1.Name = "prisaliaMetalControl1";
            this.prisaliaMetalControl1.Size = new System.Drawing.Size(0x1d2, 0x169);
            this.prisaliaMetalControl1.TabIndex = 0x9e;
            this.prisaliaMetalControl1.ValueIfChanged += new PrisaliaMetalControl.MetalControlDelegate(this.prisaliaMetalControl1_ValueIfChanged);
            this.takePicControl1.Location = new System.Drawing.Point(550, 10);
            this.takePicControl1.Name = "takePicControl1";
            this.takePicControl1.Size = new System.Drawing.Size(0xe3, 0x76);
            this.takePicControl1.TabIndex = 0x9d;
            this.takePicControl1.PrisaliaTakePictrue += new SyvoVia.PrisaliaControls.TakePicControl.ShowPicsControl_ClickHandler(this.takePicControl1_PrisaliaTakePictrue);
            this.codeBarControl1.Location = new Point(0x30a, 10);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new Size(0xe4, 0x76);
            this.codeBarControl1.TabIndex = 0x9c;
            this.showPicsControl1.Location = new Point(0, 0x1f9);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new Size(0x218, 50);
            this.showPicsControl1.TabIndex = 0x9b;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            this.showPicsControl1.PrisaliaDeleteImage += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_DeletePicHandler(this.showPicsControl1_PrisaliaDeleteImage);
            this.videoSourcePlayer.BackColor = SystemColors.ControlLightLight;
            this.videoSourcePlayer.DefaultColor = SystemColors.Control;
            this.videoSourcePlayer.Location = new Point(0x12, 2);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new Size(500, 500);
            this.videoSourcePlayer.TabIndex = 0x99;
            this.videoSourcePlayer.Text = "videoSourcePlayer2";
            this.videoSourcePlayer.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3fa, 0x228);
            base.Controls.Add(this.prisaliaMetalControl1);
            base.Controls.Add(this.label61);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.takePicControl1);
            base.Controls.Add(this.codeBarControl1);
            base.Controls.Add(this.showPicsControl1);
            base.Controls.Add(this.btCancel);
            base.Controls.Add(this.btUpdate);
            base.Controls.Add(this.videoSourcePlayer);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UpdateMetal";
            this.Text = "UpdateMetal";
            base.FormClosing += new FormClosingEventHandler(this.UpdateMetal_FormClosing);
            base.Load += new EventHandler(this.UpdateMetal_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of SetNull, raised from cancel and on closing with true.
        /// </summary>
        public delegate void MyDelegate(bool setNull);

        /// <summary>
        /// Signature of ReturnValue, which carries the saved record and its thumbnail.
        /// </summary>
        public delegate void MyDelegate2(ELRANOMetal goods, Image image);
    }
}
