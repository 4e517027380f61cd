/*
 * Base form for showing a shared product: a factory builds the form for a model type, and
 * subclasses override the virtual bind, contact and image hooks. After BindProduct stores the
 * product, GetProductImages starts a background task that downloads each image named in the
 * product's image list. The task reports begin, first image, each image and end through the hooks
 * and the OnGetImagesBegin/OnGetImagesEnd events. A lock shared by all instances and one
 * cancellation source per form let a new bind, a new load or disposal stop the running download.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using SyvoVia;
using PriviTra;
using PriviTra.Common;
using ELRANO.Model.Response;
using System.Collections.Generic;
using ELRANO.Model.League;
using ELRANO.Model.Request;

namespace Prisalia.ShareProduct.BLL.UI
{
    public class ShowProductPattern : Form, IFormInterface, IHCT_NotifyPropertyChanged, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Must be set by BindProduct before GetProductImages runs, since the load reads its ID and
        /// image list.
        /// </summary>
        protected ELRANOGoodsBase _product;
        /// <summary>
        /// Cancellation source of the running image load; null when no load has been started or
        /// after BindProduct cancels it.
        /// </summary>
        private CancellationTokenSource _cts;

        //多线程操作锁
        static object obj = new object();

        //获取图片事件
        private Action _onGetImageBegin;
        /// <summary>
        /// Each custom event stores one handler: adding replaces the previous handler, and removing
        /// clears it whatever handler is passed.
        /// </summary>
        private Action<object> _onGetImagesEnd;

        protected Action<ELRANOResponse> onResponse;

        protected bool _showContactInfo;
        protected bool _showSharePrice;
        protected bool _showLabelPrice;

        /// <summary>
        /// Reset at each load start so that OnFirstProductImage fires once per load, for the first
        /// image that downloads successfully.
        /// </summary>
        protected bool firstImage = true;

        /// <summary>
        /// Returns null for a model type with no matching form.
        /// </summary>
        public static ShowProductPattern GetShowShareForm(enumModelType modelType)
        {
            ShowProductPattern sp = null;

            switch (modelType)
            {
                case enumModelType.ELRANOGoods:
                    sp = new ShareShowProduct();
                    break;
                case enumModelType.ELRANODiamond:
                    sp = new ShareShowDiamond();
                    break;
                case enumModelType.ELRANOMetal:
                    sp = new ShareShowMetal();
                    break;
                default:
                    break;
            }

            return sp;
        }

        public event Action OnGetImagesBegin
        {
            add
            {
                _onGetImageBegin = value;
            }
            remove
            {
                _onGetImageBegin = null;
            }
        }

        public event Action<object> OnGetImagesEnd
        {
            add
            {
                _onGetImagesEnd = value;
            }
            remove
            {
                _onGetImagesEnd = null;
            }
        }

        public ShowProductPattern()
        {
        }

        protected override void Dispose(bool disposing)
        {
            WhenDispose();
            base.Dispose(true);
        }

        /// <summary>
        /// Cancels a running image load so it stops reporting to a disposed form.
        /// </summary>
        protected virtual void WhenDispose()
        {
            if (_cts != null)
            {
                _cts.Cancel();
            }
        }

        /// <summary>
        /// 初始化窗体值
        /// </summary>
        public virtual void BindProduct(ELRANOGoodsBase product)
        {
            _product = product;

            // Under the shared lock, cancels and drops the current load so images of the previous
            // product are not reported for the new one.
            lock (obj)
            {
                if (_cts != null)
                {
                    _cts.Cancel();
                    Console.WriteLine("new bind to this kill product");
                    _cts = null;
                }
            }
        }
        /// <summary>
        /// 绑定联系人
        /// </summary>
        public virtual void BindShareContactInfo()
        {

        }

        /// <summary>
        /// 绑定联盟商家联系人
        /// </summary>
        public virtual void BindLeagueContactInfo(LeagueContactInfoView contactinfo)
        {

        }

        /// <summary>
        /// 设置联系人显示状态
        /// </summary>
        public virtual void SetContactInfo(eContactInfoState cis)
        { }

        protected virtual void ExchangeProduct()
        {
        }

        public virtual void SwitchViewModel(ePriceViewModel pvm)
        {
        }

        /// <summary>
        /// 获取到图片触发
        /// </summary>
        protected virtual void OnNewProductImage(int imageIndex, Image img)
        { }

        /// <summary>
        /// 第一个图片触发
        /// </summary>
        protected virtual void OnFirstProductImage(int imageIndex, Image img)
        { }

        /// <summary>
        /// 获取图片开始
        /// </summary>
        protected virtual void OnGetProductImageBegin()
        {
            // Called from the background thread; skips the hooks when the form has no window
            // handle yet or is already disposed.
            if (!this.IsHandleCreated)
                return;

            if (this.IsDisposed)
                return;

            this.firstImage = true;

            if (_onGetImageBegin != null)
                _onGetImageBegin();
        }

        /// <summary>
        /// 获取图片结束
        /// </summary>
        protected virtual void OnGetProductImageEnd(object obj)
        {
            if (!this.IsHandleCreated)
                return;

            if (this.IsDisposed)
                return;

            if (_onGetImagesEnd != null)
                _onGetImagesEnd(obj);
        }

        /// <summary>
        /// Cancels any earlier load before starting a new one, so at most one download per form
        /// keeps reporting.
        /// </summary>
        protected virtual void GetProductImages()
        {
            lock (obj)
            {
                if (_cts != null)
                {
                    _cts.Cancel();
                    Console.WriteLine("task is cancel by new open");
                }

                _cts = new CancellationTokenSource();
                // The ID, image list and token are captured here, so a later change of _product
                // does not affect a task already running.
                Task.Factory.StartNew(_getProductImages, new { token = _cts.Token, id = _product.GetID(), strname = _product.GetImgs() });
            }
        }

        private void _getProductImages(dynamic state)
        {
            string id = state.id;
            // The image list is a comma-separated string; each piece is one image name passed to
            // GetImage.
            string[] strnames = ((string)state.strname).Split(',');

            var token = (CancellationToken)state.token;

            Console.WriteLine("thread is running " + Thread.CurrentThread.ManagedThreadId);

            OnGetProductImageBegin();
            try
            {
                InternetImage ii = new InternetImage();
                int num = 0;
                foreach (var s in strnames)
                {
                    // Cancellation is checked before and after each download; a cancelled task
                    // returns without calling OnGetProductImageEnd.
                    if (token.IsCancellationRequested)
                        return;

                    Image iimg = ii.GetImage(id, s);

                    if (iimg == null)
                    {
                        // A failed download still advances the index, so indexes match positions
                        // in the list: with "a,b,c" where b fails, a is reported as 0 and c as 2.
                        num++;
                        continue;
                    }

                    if (token.IsCancellationRequested)
                        return;
                    else
                    {
                        if (firstImage)
                        {
                            OnFirstProductImage(num, iimg);
                            firstImage = false;
                        }
                        OnNewProductImage(num, iimg);
                        num++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(this.GetType(), ex);
                Console.WriteLine(ex.ToString());
                // After an exception the load stops with no end notification, only a log entry.
                return;
            }

            // Reached only when every name was processed without cancellation.
            OnGetProductImageEnd(null);

            Console.WriteLine("thread is end " + Thread.CurrentThread.ManagedThreadId);
        }

        private void InitializeComponent()
        {
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.SuspendLayout();
            // 
            // ShowProductPattern
            // 
            this.ClientSize = new System.Drawing.Size(403, 270);
            this.Name = "ShowProductPattern";
            this.ResumeLayout(false);
        }

        public event Action<ELRANOResponse> OnResponse
        {
            add
            {
                onResponse = value;
            }
            remove
            {
                onResponse = null;
            }
        }
        /// <summary>
        /// Setters are protected; each stores the flag, then raises a change notification through
        /// PropertyChange.
        /// </summary>
        public virtual bool ShowContactInfo
        {
            get
            {
                return _showContactInfo;
            }
            protected set
            {
                _showContactInfo = value;
                this.PropertyChange(p => p.ShowContactInfo);
            }
        }

        public virtual bool ShowSharePrice
        {
            get
            {
                return _showSharePrice;
            }
            protected set
            {
                _showSharePrice = value;
                this.PropertyChange(p => p.ShowSharePrice);
            }
        }

        public virtual bool ShowLabelPrice
        {
            get
            {
                return _showLabelPrice;
            }
            protected set
            {
                _showLabelPrice = value;
                this.PropertyChange(p => p.ShowLabelPrice);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the given name; does nothing when there are no subscribers.
        /// </summary>
        public void PropertyChangeMethod(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Ends the image notifications and hides the form rather than closing it, so the same form
        /// object stays usable.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            OnGetProductImageEnd(null);

            this.Hide();
        }

        private Dictionary<string, object> _injectActionList = new Dictionary<string, object>();

        /// <summary>
        /// Registering a name that already exists replaces the earlier action.
        /// </summary>
        public void AddInjectAction<T>(string PropertyName, InjectEvent<T> inject)
        {
            if (_injectActionList.ContainsKey(PropertyName))
            {
                _injectActionList[PropertyName] = inject;
            }
            else
            {
                _injectActionList.Add(PropertyName, inject);
            }
        }

        /// <summary>
        /// Unknown IDs are ignored; the type argument must be the one used when the action was
        /// registered, because the stored object is cast back to InjectEvent&lt;T&gt;.
        /// </summary>
        public void InvokeInjectAction<T>(string actionID, T sender)
        {
            if (!_injectActionList.ContainsKey(actionID))
            {
                return;
            }

            InjectEvent<T> ie = _injectActionList[actionID] as InjectEvent<T>;
            ie.Do(sender);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
