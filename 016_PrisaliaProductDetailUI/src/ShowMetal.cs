/*
 * Shows one metal product in a fixed dialog: its QR code, metal details, one of two price panels,
 * and a thumbnail strip filled by a background thread, where clicking a thumbnail enlarges it. The
 * product passed to the constructor is shown on Load. SetShowELRANOGoods swaps in another product
 * and reaches ShowELRANOGoods through the size-changed handler, which redisplays only when the
 * product's id differs from the stored id. ShowELRANOGoods records the id, fills the controls in
 * SetValues and then starts a loader thread in SetPics; that thread downloads each picture named
 * in the product's comma-separated list, keeps a clone under the shared lock and queues the
 * picture to the UI thread with BeginInvoke. Closing sets thisClose so the loader stops, clears
 * the strip, raises SetObjectNull with true and disposes the form.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using PriviTra;
#endregion

namespace Prisalia.ProductDetail.UI
{
    public class ShowMetal : Form
    {
        #region memberfield

        /// <summary>
        /// Static, so every open window of this type shares one lock around its picture list.
        /// </summary>
        public static Object lockObj = new Object();
        /// <summary>
        /// Holds the SetObjectNull subscribers; ProductMore_FormClosing invokes it with true.
        /// </summary>
        private MyDelegate _closeEvent;
        /// <summary>
        /// Product to display; set by the constructor, by SetShowELRANOGoods and by
        /// ShowELRANOGoods, and read by the loader thread for its id and picture list.
        /// </summary>
        private ELRANO.Model.ELRANOModel.ELRANOGoodsBase product;

        #endregion memberfield

        #region Events

        /// <summary>
        /// Add and remove use a compare-and-swap loop instead of a lock: each pass builds a new
        /// delegate from a snapshot of _closeEvent and stores it only if the field still holds that
        /// snapshot, otherwise it retries with the value CompareExchange returned.
        /// </summary>
        public event MyDelegate SetObjectNull
        {
            add
            {
                MyDelegate myDelegate = _closeEvent;
                MyDelegate myDelegate2;
                do
                {
                    myDelegate2 = myDelegate;
                    MyDelegate myDelegate3 = (MyDelegate)Delegate.Combine(myDelegate2, value);
                    myDelegate = Interlocked.CompareExchange(ref _closeEvent, myDelegate3, myDelegate2);
                } while (myDelegate != myDelegate2);
            }
            remove
            {
                MyDelegate myDelegate = _closeEvent;
                MyDelegate myDelegate2;
                do
                {
                    myDelegate2 = myDelegate;
                    MyDelegate myDelegate3 = (MyDelegate)Delegate.Remove(myDelegate2, value);
                    myDelegate = Interlocked.CompareExchange(ref _closeEvent, myDelegate3, myDelegate2);
                } while (myDelegate != myDelegate2);
            }
        }

        #endregion Events

        #region Delegate

        /// <summary>
        /// Signature of SetObjectNull; the form's own closing code passes true.
        /// </summary>
        public delegate void MyDelegate(bool setNull);

        #endregion

        #region marco
        #endregion marco

        #region memberfield

        /// <summary>
        /// Chooses the picture source in ThreadGetAllPic: true downloads each picture through
        /// internetImage, false hands the whole list from localImage to the strip in one call. It
        /// is read when the loader thread runs, so it must be set before the product is shown.
        /// </summary>
        public bool IsInternet = true;

        #endregion

        #region property

        /// <summary>
        /// A null value is ignored. The product is displayed by ProductMore_SizeChanged, raised by the
        /// minimize and restore and called here, once the window is in Normal state and its id
        /// differs from the one shown.
        /// </summary>
        public ELRANO.Model.ELRANOModel.ELRANOGoodsBase SetShowELRANOGoods
        {
            set
            {
                if (value != null)
                {
                    product = value;

                    // Minimizing first makes the following switch to Normal a real change, so
                    // SizeChanged fires even when the window was already Normal.
                    if (WindowState == FormWindowState.Normal)
                    {
                        WindowState = FormWindowState.Minimized;
                    }
                    WindowState = FormWindowState.Normal;
                    // Mono changes the window state later, without SizeChanged at this point.
                    ProductMore_SizeChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Construction and Destruction
        #endregion

        #region 操作符重载
        #endregion 操作符重载

        /// <param name="isShowToCustomer">是否按照客户方式显示（仅含有输入零售价/1000mg])</param>
        public ShowMetal(ELRANO.Model.ELRANOModel.ELRANOGoodsBase _product, bool isShowToCustomer)
        {
            // Stored before InitializeComponent, which wires the Load and SizeChanged handlers
            // that read it.
            this.product = _product;
            this.InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            localImage = new LocalImage();
            this.IsShowToCustomer = isShowToCustomer;
            internetImage = new InternetImage();
            pcImageList = new List<System.Drawing.Image>();
            // Created here but not started; SetPics starts it on the first display and replaces it
            // for every later one.
            threadGetAllPic = new Thread(ThreadGetAllPic);
            threadGetAllPic.IsBackground = true;
            showPicsControl1.SetContextMenuStripVisible(false);
            Console.WriteLine("ShowToManager");
        }

        #region 本类附属的方法

        /// <summary>
        /// Errors are swallowed here; ShowELRANOGoods already logs its own.
        /// </summary>
        private void ProductMore_Load(object sender, EventArgs e)
        {
            try
            {
                ShowELRANOGoods(product);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Redisplays only in Normal state and only for a new id: with id "A" shown, a product with
        /// id "B" reloads everything, while setting product "A" again does nothing, pictures
        /// included. Errors, such as a null product, appear in a message box.
        /// </summary>
        private void ProductMore_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("ProductMore_SizeChanged");
            try
            {
                if ((WindowState == FormWindowState.Normal) && (product.GetID() != id))
                {
                    ShowELRANOGoods(product);
                }
            }
            catch (Exception mye)
            {
                MessageBox.Show(this, mye.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Reuses the closing handler with null arguments, which that handler does not read.
            ProductMore_FormClosing(null, null);
        }

        /// <summary>
        /// 产品管家页面关闭事件
        /// </summary>
        private void ProductMore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set first so the loader thread, which checks it before and after each download,
            // breaks out of its loop.
            this.thisClose = true;
            showPicsControl1.ResetControl();
            _closeEvent(true);
            Dispose();
        }

        /// <summary>
        /// /根据产品的编号显示详细的产品信息
        /// </summary>
        private void ShowELRANOGoods(ELRANO.Model.ELRANOModel.ELRANOGoodsBase product)
        {
            try
            {
                // id is stored before anything can throw, so if SetValues fails, a later
                // SizeChanged does not retry the same product.
                id = product.GetID();
                this.product = product;
                SetValues(product);

                SetPics();
            }
            catch (Exception mye)
            {
                LogHelper.WriteLog(typeof(ShowToManager), mye);
            }
        }

        /// <summary>
        /// 按照代理的身份，显示相应信息
        /// </summary>
        /// <param name="product"></param>
        private void SetValues(ELRANO.Model.ELRANOModel.ELRANOGoodsBase product)
        {
            codeBarControl1.ShowQRCode(product.GetID());
            // Throws InvalidCastException for a product that is not an ELRANOMetal; ShowELRANOGoods logs
            // it and no pictures are loaded.
            metalControl1.SetValues((ELRANO.Model.ELRANOModel.ELRANOMetal)product);

            // Both price panels sit at the same position, so exactly one is made visible and
            // filled.
            if (IsShowToCustomer)
            {
                priceControl1.Visible = false;
                priceControlSimple1.Visible = true;
                priceControlSimple1.SetValues(product);
            }
            else
            {
                priceControl1.Visible = true;
                priceControlSimple1.Visible = false;
                priceControl1.SetValues(product);
            }
        }

        private void SetPics()
        {
            // A Thread can be started only once, so after the first load a fresh one is made and
            // the thumbnails are cleared. A previous load still running adds nothing more (see
            // ThreadGetAllPic).
            if (threadGetAllPic.ThreadState != System.Threading.ThreadState.Unstarted)
            {
                showPicsControl1.ResetControl();
                threadGetAllPic = new Thread(ThreadGetAllPic);
                threadGetAllPic.IsBackground = true;
            }
            threadGetAllPic.Start();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke and gives the strip its own copy of the picture
        /// it was queued with.
        /// </summary>
        private void AddImage(System.Drawing.Image image)
        {
            try
            {
                this.showPicsControl1.ShowPic((System.Drawing.Image)image.Clone());
            }
            catch (Exception mye)
            {
                LogHelper.WriteLog(mye.ToString());
            }
        }


        public void ThreadGetAllPic()
        {
            try
            {
                // Reads the product field rather than a parameter, so it uses whatever was stored
                // there by the time the thread runs.
                string code = null;
                code = this.product.GetID();
                Console.WriteLine(this.product.GetImgs());
                // Split on commas; an empty list still gives one empty name, which is passed to
                // GetImage like any other.
                string[] imgs = this.product.GetImgs().Split(',');
                // Runs on the UI thread: once a later product's load has replaced this thread, its
                // pictures are dropped.
                Thread loader = Thread.CurrentThread;
                Action<System.Drawing.Image> method = image => { if (loader == threadGetAllPic) AddImage(image); };
                if (IsInternet)
                {

                    for (int i = 0; i < imgs.Length; i++)
                    {
                        // A failure on one picture is swallowed here so the loop goes on to the
                        // next name.
                        try
                        {
                            if (thisClose)
                                break;

                            System.Drawing.Image img = null;
                            img = internetImage.GetImage(code, imgs[i]);

                            // Checked again after the slow download call, so a picture fetched
                            // during closing is neither stored nor queued.
                            if (thisClose) break;

                            if (img != null)
                            {
                                Console.WriteLine("从服务器获取PC端第" + (i + 1) + "后缀为" + imgs[i] + "张照片");

                                // pcImageList keeps a clone; AddImage is queued with the downloaded
                                // object to copy.
                                lock (lockObj)
                                {
                                    this.pcImageList.Add((System.Drawing.Image)img.Clone());
                                }

                                this.BeginInvoke(method, img);
                            }
                        }
                        catch
                        { }

                    }
                }
                else
                {
                    // Local mode passes the whole list in one call instead of one picture at a
                    // time.
                    this.showPicsControl1.ShowPic(localImage.GetImageList(code, product.GetImgs()));
                }
            }
            catch (Exception mye)
            {
                LogHelper.WriteLog(mye.ToString());
            }
        }

        #endregion 本类附属的方法

        #region 声明

        private System.ComponentModel.IContainer components;
        private Prisalia.ProductDetail.UI.PriceControl priceControl1;

        private System.Windows.Forms.Button button1;
        private PriceControlSimple priceControlSimple1;
        private SyvoVia.PrisaliaControls.CodeBarControl codeBarControl1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// 是否已经关闭
        /// </summary>
        private bool thisClose;
        /// <summary>
        /// 产品整理
        /// </summary>
        private LocalImage localImage;
        /// <summary>
        /// 显示内网指定产品图片
        /// </summary>
        private InternetImage internetImage;

        /// <summary>
        /// The current loader; the lambda in ThreadGetAllPic compares its own thread to this field
        /// to tell whether its pictures are still wanted.
        /// </summary>
        private Thread threadGetAllPic;
        private SyvoVia.PrisaliaControls.ShowPicsControl showPicsControl1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// 当前产品的编码
        /// </summary>
        private string id;
        /// <summary>
        /// 当前产品的图片
        /// </summary>
        private List<System.Drawing.Image> pcImageList;

        /// <summary>
        /// 是否按零售价,1000MG显示（true),价格管理方式显示(false)
        /// </summary>
        private bool IsShowToCustomer = true;
        /// <summary>
        /// Large view of the thumbnail last clicked in showPicsControl1.
        /// </summary>
        private System.Windows.Forms.PictureBox pbShowPic;
        private MetalControl metalControl1;

        #endregion 声明

        #region 构造
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pbShowPic = new System.Windows.Forms.PictureBox();
            this.codeBarControl1 = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.showPicsControl1 = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.metalControl1 = new Prisalia.ProductDetail.UI.MetalControl();
            this.priceControl1 = new Prisalia.ProductDetail.UI.PriceControl();
            this.priceControlSimple1 = new Prisalia.ProductDetail.UI.PriceControlSimple();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(730, 517);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 84;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btClose_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-4, 499);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1025, 1);
            this.label6.TabIndex = 77;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(536, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 560);
            this.label10.TabIndex = 78;
            // 
            // pbShowPic
            // 
            this.pbShowPic.Location = new System.Drawing.Point(17, 0);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new System.Drawing.Size(500, 500);
            this.pbShowPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 79;
            this.pbShowPic.TabStop = false;
            // 
            // codeBarControl1
            // 
            this.codeBarControl1.Location = new System.Drawing.Point(594, 7);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new System.Drawing.Size(424, 105);
            this.codeBarControl1.TabIndex = 81;
            // 
            // showPicsControl1
            // 
            this.showPicsControl1.Location = new System.Drawing.Point(-1, 500);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new System.Drawing.Size(535, 53);
            this.showPicsControl1.TabIndex = 80;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            // 
            // metalControl1
            // 
            this.metalControl1.Location = new System.Drawing.Point(594, 157);
            this.metalControl1.Name = "metalControl1";
            this.metalControl1.Size = new System.Drawing.Size(402, 206);
            this.metalControl1.TabIndex = 86;
            // 
            // priceControl1
            // 
            this.priceControl1.Location = new System.Drawing.Point(594, 404);
            this.priceControl1.Name = "priceControl1";
            this.priceControl1.Size = new System.Drawing.Size(428, 90);
            this.priceControl1.TabIndex = 85;
            // 
            // priceControlSimple1
            // 
            this.priceControlSimple1.Location = new System.Drawing.Point(594, 404);
            this.priceControlSimple1.Name = "priceControlSimple1";
            this.priceControlSimple1.Size = new System.Drawing.Size(424, 86);
            this.priceControlSimple1.TabIndex = 82;
            // 
            // ShowMetal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 552);
            this.Controls.Add(this.metalControl1);
            this.Controls.Add(this.priceControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.priceControlSimple1);
            this.Controls.Add(this.codeBarControl1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.showPicsControl1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pbShowPic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowMetal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "贵金属详细信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductMore_FormClosing);
            this.Load += new System.EventHandler(this.ProductMore_Load);
            this.SizeChanged += new System.EventHandler(this.ProductMore_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Puts the clicked thumbnail into the 500 by 500 picture box, which zooms it to fit.
        /// </summary>
        private void showPicsControl1_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            pbShowPic.Image = e.ClickImage;
        }

        /// <summary>
        /// Disposes the designer container when disposing and it exists, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructors
    }
}
