/*
 * Displays a general product in a fixed dialog: QR code, basic and data details, one of two price
 * panels, and a thumbnail strip loaded in the background, with the clicked thumbnail enlarged in a
 * picture box. The constructor's product is shown on Load, and SetShowELRANOGoods replaces it by
 * driving the size-changed handler, which redisplays only when the new id differs from the stored
 * one. A display stores the id, fills the panels and starts a fresh loader thread. That thread
 * downloads each comma-separated picture name for the product id, stores a clone in pcImageList
 * under the static lockObj and posts the picture to the UI thread with BeginInvoke. Closing raises
 * the thisClose flag, empties the strip, fires SetObjectNull with true and disposes the form.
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
    public class ShowToManager : Form
    {
        #region memberfield

        /// <summary>
        /// Static, so one lock is shared by every instance of this form around additions to
        /// pcImageList.
        /// </summary>
        public static Object lockObj = new Object();
        /// <summary>
        /// Invocation list for SetObjectNull, called with true when the form closes.
        /// </summary>
        private MyDelegate _closeEvent;
        /// <summary>
        /// The product on screen or about to be shown; read on the loader thread for its id and
        /// picture names.
        /// </summary>
        private ELRANO.Model.ELRANOModel.ELRANOGoodsBase product;

        #endregion memberfield

        #region Events

        /// <summary>
        /// Lock-free accessors: each attempt combines or removes value against a snapshot of
        /// _closeEvent and commits it with CompareExchange, looping when another thread changed the
        /// field in between.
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
        /// Delegate type of SetObjectNull; ProductMore_FormClosing passes true.
        /// </summary>
        public delegate void MyDelegate(bool setNull);

        #endregion

        #region marco
        #endregion marco

        #region memberfield

        /// <summary>
        /// true: ThreadGetAllPic fetches pictures one by one through internetImage; false: the
        /// strip gets localImage's list in a single call. Read only when the loader runs.
        /// </summary>
        public bool IsInternet = true;

        #endregion

        #region property

        /// <summary>
        /// Null is ignored. The minimize and restore raise SizeChanged, whose handler (also called
        /// here) shows the product if its id differs from id.
        /// </summary>
        public ELRANO.Model.ELRANOModel.ELRANOGoodsBase SetShowELRANOGoods
        {
            set
            {
                if (value != null)
                {
                    product = value;

                    // Going through Minimized ensures the next assignment actually changes the
                    // state and raises SizeChanged.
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

        /// <param name="isShowToCustomer">是否按照客户方式显示</param>
        public ShowToManager(bool isShowToCustomer, ELRANO.Model.ELRANOModel.ELRANOGoodsBase _product)
        {
            // Assigned ahead of InitializeComponent because the handlers wired there use product.
            this.product = _product;
            this.InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));

            localImage = new LocalImage();
            this.IsShowToCustomer = isShowToCustomer;
            internetImage = new InternetImage();
            pcImageList = new List<System.Drawing.Image>();
            // Not started until SetPics runs for the first display.
            threadGetAllPic = new Thread(ThreadGetAllPic);
            threadGetAllPic.IsBackground = true;
            showPicsControl1.SetContextMenuStripVisible(false);
            Console.WriteLine("ShowToManager");
        }

        #region 本类附属的方法

        /// <summary>
        /// Errors are swallowed; ShowELRANOGoods logs its own.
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
        /// Example: with id "X" on screen, a product whose GetID returns "Y" triggers a full
        /// redisplay, while passing "X" again changes nothing. Minimized state is skipped, and any
        /// exception is shown in a message box.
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
            // Null arguments are fine here because the closing handler ignores them.
            ProductMore_FormClosing(null, null);
        }

        /// <summary>
        /// 产品管家页面关闭事件
        /// </summary>
        private void ProductMore_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The loader thread polls this flag around each download and leaves its loop once it
            // is set.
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
                // Recorded before SetValues, so a failed display still counts as shown for the id
                // comparison in ProductMore_SizeChanged.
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
            basicInfoControl1.SetValues(product);
            dataInfoControl1.SetValues(product);

            // The two price panels share one location, so the mode decides which one is visible
            // and filled.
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
            // A started Thread cannot be restarted, so a new one is created and the thumbnail
            // strip cleared before each later load. An earlier load still running adds nothing
            // more (see ThreadGetAllPic).
            if (threadGetAllPic.ThreadState != System.Threading.ThreadState.Unstarted)
            {
                showPicsControl1.ResetControl();
                threadGetAllPic = new Thread(ThreadGetAllPic);
                threadGetAllPic.IsBackground = true;
            }
            threadGetAllPic.Start();
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; the strip receives a clone of the picture it was
        /// queued with.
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
                string code = null;
                // The code is taken from the product field at the time the thread runs.
                code = this.product.GetID();
                Console.WriteLine(this.product.GetImgs());
                // An empty picture string yields a single empty name, which goes to GetImage like
                // the others; a null one throws here and is logged by the outer catch.
                string[] imgs = this.product.GetImgs().Split(',');
                // Runs on the UI thread: once a later product's load has replaced this thread, its
                // pictures are dropped.
                Thread loader = Thread.CurrentThread;
                Action<System.Drawing.Image> method = image => { if (loader == threadGetAllPic) AddImage(image); };
                if (IsInternet)
                {

                    for (int i = 0; i < imgs.Length; i++)
                    {
                        // Per-picture errors are dropped so one bad name does not stop the rest.
                        try
                        {
                            if (thisClose)
                                break;

                            System.Drawing.Image img = null;
                            img = internetImage.GetImage(code, imgs[i]);

                            // A second check after the download keeps a picture fetched while
                            // closing from being stored or posted.
                            if (thisClose) break;

                            if (img != null)
                            {
                                Console.WriteLine("从服务器获取PC端第" + (i + 1) + "后缀为" + imgs[i] + "张照片");

                                // The list gets a clone, and AddImage is queued with the downloaded
                                // object.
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
                    // Local pictures arrive as one list rather than one at a time.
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
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// 是否已经关闭
        /// </summary>
        private bool thisClose;
        private System.Windows.Forms.Button btClose;
        /// <summary>
        /// Enlarged view of the thumbnail clicked last.
        /// </summary>
        private System.Windows.Forms.PictureBox pbShowPic;
        /// <summary>
        /// 产品整理
        /// </summary>
        private LocalImage localImage;
        /// <summary>
        /// 显示内网指定产品图片
        /// </summary>
        private InternetImage internetImage;

        /// <summary>
        /// Current loader thread; it is replaced on each redisplay, and the posted lambda drops
        /// pictures from any thread that no longer matches it.
        /// </summary>
        private Thread threadGetAllPic;
        private SyvoVia.PrisaliaControls.ShowPicsControl showPicsControl1;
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

        private SyvoVia.PrisaliaControls.CodeBarControl codeBarControl1;
        private BasicInfoControl basicInfoControl1;
        private DataInfoControl dataInfoControl1;
        private PriceControlSimple priceControlSimple1;
        private PriceControl priceControl1;

        #endregion 声明

        #region 构造
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.pbShowPic = new System.Windows.Forms.PictureBox();
            this.codeBarControl1 = new SyvoVia.PrisaliaControls.CodeBarControl();
            this.showPicsControl1 = new SyvoVia.PrisaliaControls.ShowPicsControl();
            this.dataInfoControl1 = new Prisalia.ProductDetail.UI.DataInfoControl();
            this.basicInfoControl1 = new Prisalia.ProductDetail.UI.BasicInfoControl();
            this.priceControlSimple1 = new Prisalia.ProductDetail.UI.PriceControlSimple();
            this.priceControl1 = new Prisalia.ProductDetail.UI.PriceControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(537, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 560);
            this.label10.TabIndex = 57;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-3, 499);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1025, 1);
            this.label6.TabIndex = 55;
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(759, 517);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 61;
            this.btClose.Text = "关闭";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // pbShowPic
            // 
            this.pbShowPic.Location = new System.Drawing.Point(18, 0);
            this.pbShowPic.Name = "pbShowPic";
            this.pbShowPic.Size = new System.Drawing.Size(500, 500);
            this.pbShowPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowPic.TabIndex = 62;
            this.pbShowPic.TabStop = false;
            // 
            // codeBarControl1
            // 
            this.codeBarControl1.Location = new System.Drawing.Point(595, 7);
            this.codeBarControl1.Name = "codeBarControl1";
            this.codeBarControl1.Size = new System.Drawing.Size(424, 105);
            this.codeBarControl1.TabIndex = 68;
            // 
            // showPicsControl1
            // 
            this.showPicsControl1.Location = new System.Drawing.Point(0, 500);
            this.showPicsControl1.Name = "showPicsControl1";
            this.showPicsControl1.Size = new System.Drawing.Size(535, 53);
            this.showPicsControl1.TabIndex = 67;
            this.showPicsControl1.PrisaliaMouseDown += new SyvoVia.PrisaliaControls.ShowPicsControl.ShowPicsControl_ClickHandler(this.showPicsControl1_PrisaliaMouseDown);
            // 
            // dataInfoControl1
            // 
            this.dataInfoControl1.Location = new System.Drawing.Point(595, 308);
            this.dataInfoControl1.Name = "dataInfoControl1";
            this.dataInfoControl1.Size = new System.Drawing.Size(424, 90);
            this.dataInfoControl1.TabIndex = 70;
            // 
            // basicInfoControl1
            // 
            this.basicInfoControl1.Location = new System.Drawing.Point(595, 124);
            this.basicInfoControl1.Name = "basicInfoControl1";
            this.basicInfoControl1.Size = new System.Drawing.Size(424, 175);
            this.basicInfoControl1.TabIndex = 69;
            // 
            // priceControlSimple1
            // 
            this.priceControlSimple1.Location = new System.Drawing.Point(595, 404);
            this.priceControlSimple1.Name = "priceControlSimple1";
            this.priceControlSimple1.Size = new System.Drawing.Size(424, 86);
            this.priceControlSimple1.TabIndex = 72;
            // 
            // priceControl1
            // 
            this.priceControl1.Location = new System.Drawing.Point(595, 404);
            this.priceControl1.Name = "priceControl1";
            this.priceControl1.Size = new System.Drawing.Size(424, 86);
            this.priceControl1.TabIndex = 71;
            // 
            // ShowToManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1018, 552);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dataInfoControl1);
            this.Controls.Add(this.basicInfoControl1);
            this.Controls.Add(this.codeBarControl1);
            this.Controls.Add(this.showPicsControl1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pbShowPic);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.priceControlSimple1);
            this.Controls.Add(this.priceControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ShowToManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品详细信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductMore_FormClosing);
            this.Load += new System.EventHandler(this.ProductMore_Load);
            this.SizeChanged += new System.EventHandler(this.ProductMore_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbShowPic)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shows the clicked thumbnail in the zooming 500 by 500 picture box.
        /// </summary>
        private void showPicsControl1_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            pbShowPic.Image = e.ClickImage;
        }

        /// <summary>
        /// Releases the designer container if one exists, then the form itself.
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
