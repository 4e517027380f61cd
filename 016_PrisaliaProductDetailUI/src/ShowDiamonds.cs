/*
 * Form that shows one diamond product: a QR code of its ID, diamond details, one of two price
 * panels, and a strip of pictures loaded on a background thread. Load and SizeChanged both call
 * ShowELRANOGoods, which records the shown ID, fills the panels, and then starts a picture load
 * through SetPics. ThreadGetAllPic either fetches each image over the network and passes it to the
 * UI thread with BeginInvoke, or hands a local image list to the strip. Closing sets thisClose so
 * that a running load stops between images, clears the strip, raises SetObjectNull and disposes
 * the form.
 */
using PriviTra;
using System;
using System.Drawing;
using System.Windows.Forms;
using SyvoVia.PrisaliaSimpleClass;
using ELRANO.Model.ELRANOModel;
using System.Collections.Generic;
using System.Threading;
using SyvoVia.PrisaliaControls;
using Prisalia.ProductDetail.UI;

namespace Prisalia.ProductDetail.UI
{
    public partial class ShowDiamonds : Form
    {
        //是否来自网络
        public bool IsInternet = true;
        //产品
        ELRANOGoodsBase product;
        //是否直接显示给顾客
        bool IsShowToCustomer = true;
        /// <summary>
        /// Used when IsInternet is false.
        /// </summary>
        PriviTra.LocalImage localImage;
        /// <summary>
        /// Used when IsInternet is true, fetching one image per ID and suffix.
        /// </summary>
        PriviTra.InternetImage internetImage;
        /// <summary>
        /// Replaced on each SetPics; only the current instance's load may still add pictures to the
        /// strip.
        /// </summary>
        Thread threadGetAllPic;

        #region 属性与事件

        // 声明一个代理
        //当窗体关闭或者改变的时候设置为null控件置为空
        public delegate void MyDelegate(bool setNull);
        /// <summary>
        /// Raised with true when the form closes, so a holder can drop its reference to the form.
        /// </summary>
        public event MyDelegate SetObjectNull;

        /// <summary>
        /// ID of the product last shown; SizeChanged reloads only when the product's ID differs
        /// from this.
        /// </summary>
        string id;
        /// <summary>
        /// Static, so one lock is shared by every ShowDiamonds instance; it guards additions to
        /// pcImageList.
        /// </summary>
        static public object lockObj = new object();
        /// <summary>
        /// Receives a clone of each network image that is fetched.
        /// </summary>
        List<Image> pcImageList;
        /// <summary>
        /// Set when closing starts; the loader checks it before and after each download.
        /// </summary>
        bool thisClose = false;

        /// <summary>
        /// Null is ignored. Minimizing then restoring raises SizeChanged, whose handler (also called
        /// here) reloads the view when the product ID differs from the one shown.
        /// </summary>
        public ELRANOGoodsBase SetShowELRANOGoods
        {
            set
            {
                if (value != null)
                {
                    product = value;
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


        /// <summary>
        /// The thread created here is never started; it exists only so SetPics can read its state,
        /// and SetPics replaces it before starting a load.
        /// </summary>
        public ShowDiamonds(ELRANOGoodsBase _product, bool isShowToCustomer)
        {
            product = _product;
            InitializeComponent();
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            localImage = new PriviTra.LocalImage();
            IsShowToCustomer = isShowToCustomer;
            internetImage = new PriviTra.InternetImage();
            pcImageList = new List<Image>();
            threadGetAllPic = new Thread(ThreadGetAllPic);
            threadGetAllPic.IsBackground = true;
            showPicsControl1.SetContextMenuStripVisible(false);
            Console.WriteLine("ShowToManager");
        }


        /// <summary>
        /// Exceptions here are swallowed; ShowELRANOGoods already logs its own failures.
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

        private void ProductMore_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("ProductMore_SizeChanged");
            try
            {
                // Reloads only in Normal state and only for a new ID, so restoring the same
                // product does not fetch its pictures again; a null product throws and is shown in
                // the message box.
                if (WindowState == FormWindowState.Normal && product.GetID() != id)
                    ShowELRANOGoods(product);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Runs the closing steps directly; the handler does not read its arguments.
            ProductMore_FormClosing(null, null);
        }

        private void ProductMore_FormClosing(object sender, FormClosingEventArgs e)
        {
            thisClose = true;
            showPicsControl1.ResetControl();

            // 如果绑定到事件，则激发该事件
            if (SetObjectNull != null)
                SetObjectNull(true);
            this.Dispose();
        }

        //显示某一个具体的款 公用
        private void ShowELRANOGoods(ELRANOGoodsBase product)
        {
            try
            {
                // The ID is recorded before the panels are filled, so if filling throws, the next
                // SizeChanged still sees the same ID and does not retry.
                id = product.GetID();
                this.product = product;
                //显示数据
                SetValues(product);
                SetPics();
            }
            catch (Exception ex)
            {
                PriviTra.LogHelper.WriteLog(typeof(ShowToManager), ex);
            }
        }

        //设置数据
        void SetValues(ELRANOGoodsBase product)
        {
            // The QR code encodes the product ID string.
            codeBarControl1.ShowQRCode(product.GetID());
            // Throws for a product that is not a ELRANODiamond; the caller logs it and SetPics
            // is skipped.
            diamondsControl1.SetValues((ELRANODiamond)product);
            // Both price panels sit at the same location, so exactly one is made visible: the
            // simple read-only one for customers, and PriceControl otherwise.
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

        //重置图片显示控件并且刷新图片
        void SetPics()
        {
            // A background thread never reports exactly Running, so each call starts a new load;
            // a load still running for an earlier product adds nothing more (see ThreadGetAllPic).
            if (threadGetAllPic.ThreadState != System.Threading.ThreadState.Running)
            {
                // Clears the previous product's pictures before the new load begins adding.
                showPicsControl1.ResetControl();
                threadGetAllPic = new Thread(ThreadGetAllPic);
                threadGetAllPic.IsBackground = true;
                threadGetAllPic.Start();
            }
        }

        private void showPicsControl1_PrisaliaMouseDown(object sender, PrisaliaMouseEventArgs e)
        {
            // Shows the clicked thumbnail in the large zoomed picture box.
            pbShowPic.Image = e.ClickImage;
        }

        //********************同步照片************

        private void AddImage(Image image)
        {
            try
            {
                // Runs on the UI thread; the strip gets its own clone of the picture queued with it.
                showPicsControl1.ShowPic((Image)image.Clone());
            }
            catch (Exception ex)
            {
                PriviTra.LogHelper.WriteLog(ex.ToString());
            }
        }

        //获得所有图片线程
        public void ThreadGetAllPic()
        {
            // A local copy of the ID, so this load keeps the ID it started with even if the field
            // changes.
            string id = null;
            try
            {
                id = product.GetID();
                Console.WriteLine(product.GetImgs());
                // Each comma-separated part is a suffix passed with the ID to GetImage; an empty
                // string yields a single empty suffix.
                string[] suffixs = product.GetImgs().Split(',');
                // Runs on the UI thread: once a later product's load has replaced this thread, its
                // pictures are dropped.
                Thread loader = Thread.CurrentThread;
                Action<Image> method = image => { if (loader == threadGetAllPic) AddImage(image); };
                //从网络获取下来
                if (IsInternet)
                {
                    for (int i = 0; i < suffixs.Length; i++)
                    {
                        try
                        {
                            if (thisClose) break;
                            Image image0 = null;
                            image0 = internetImage.GetImage(id, suffixs[i]);
                            // Checked again after the download, so a close during a slow fetch
                            // stops before anything is queued.
                            if (thisClose) break;
                            if (image0 != null)
                            {
                                Console.WriteLine("从服务器获取PC端第" + (i + 1) + "后缀为" + suffixs[i] + "张照片");
                                lock (lockObj)
                                {
                                    // The list gets one clone, and the original goes to the UI
                                    // thread, where AddImage clones it again for the strip.
                                    pcImageList.Add((Image)image0.Clone());
                                }
                                // BeginInvoke queues the call and returns without waiting, so the
                                // next download starts at once.
                                this.BeginInvoke(method, image0);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Local mode passes the whole list in one call, made from this background
                    // thread.
                    showPicsControl1.ShowPic(localImage.GetImageList(id, product.GetImgs()));
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-image loop, such as a null GetImgs result, are logged;
                // failures inside the loop are ignored one image at a time.
                PriviTra.LogHelper.WriteLog(ex.ToString());
            }
        }
    }

}
