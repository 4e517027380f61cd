/*
 * Lets the user pick a series, add versions to it, bind goods to versions through the goodsList
 * search panel, queue them in uploadLists and push them to JD through JDApi. Depending on the
 * queued methods, it either creates a new ware or adds, refills and edits SKUs on the series'
 * existing ware. InitialData must run first, because it creates uploadLists, which every handler
 * and the upload path read. btnStartUpload_Click builds allImageDatas keyed by goods ID, then runs
 * the rest on a worker task, where BuildUploadMaterials, ReplaceSKUImage and the cache helpers all
 * index that dictionary. Database work borrows a pooled DAL through the
 * BeginDBProcess/EndDBProcess pair, and worker code reaches the UI only through SetStatus and
 * Invoke.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Collections.Generic;
using EC.SDK;
using EC.SDK.JingDong;
using ELRANO.DALInterface.JingDong;
using EC.SDK.JingDong.JingDongDbModel;
using FenreRa.ViewModel.JingDongViewModel;
using PriviTra;
using ELRANO.Model;
using FenreRa.Controls;
using System.Windows.Documents;
using System.Threading.Tasks;
using System.Collections.Concurrent;


namespace FenreRa.JingDong
{
    /// <summary>
    /// 新商品形式创建页面
    /// </summary>
    public partial class UC_JDProcCreate : UserControl, FenreRa.Controls.IDispatherContext
    {
        #region Property

        public IJDProductDAL jdProductDAL
        {
            get;
            set;
        }

        //当前是第几个选择框
        public int IndexOfSerial
        {
            get;
            set;
        }

        private HashSet<long> editedVersionId = new HashSet<long>();
        /// <summary>
        /// Set on the first InitialData call so goodsList.InitialData runs once per control, even
        /// though InitialData itself runs on every load.
        /// </summary>
        private bool load;
        /// <summary>
        /// Per goods ID, the image data for that goods. Updates clear and refill the existing list
        /// instead of swapping it, so list references taken earlier (for example
        /// JDWareCreate.imageData) still see the latest images.
        /// </summary>
        private ConcurrentDictionary<string, List<ImageData>> allImageDatas;

        /// <summary>
        /// The upload queue for the current series. InitialData replaces it with a new empty
        /// collection, so queued entries do not carry over between loads.
        /// </summary>
        public elranoUploadGoodsViewCollection uploadLists { get; set; }

        #endregion

        public UC_JDProcCreate()
        {
            InitializeComponent();
            // No series is chosen until UC_JDProdList opens one, so the Loaded call binds nothing.
            IndexOfSerial = -1;
        }

        /// <summary>
        /// Appends an unsaved draft with VersionId 0 and a six-character name cut from a GUID. It
        /// reaches the database only through btnSaveVersion_Click. Its zero counts later steer
        /// btnAddGoods_Click to VERSION_ADD or CREATE_NEW_PROD.
        /// </summary>
        private void addVerClick(object sender, RoutedEventArgs e)
        {
            var ver = this.CurrentSerialView.Versions;
            ver.Add(new elranoVersionView() { VersionSoldCount = 0, VersionSellingCount = 0, ProdShowModel = enumProdShowModel.EditNewVersion, VersionId = 0, VersionName = Guid.NewGuid().ToString().Substring(0,6) });
        }


        /// <summary>
        /// Loaded handler; all the binding work is in InitialData.
        /// </summary>
        private void loadSelectedSerial(object sender, RoutedEventArgs e)
        {
            InitialData();
        }

        public void InitialData()
        {
            if (IndexOfSerial == -1)
                return;

            // Selecting the index first means CurrentSerialView, read a few lines below for
            // uploadLists.Serial, already returns the chosen series.
            serialBox.SelectedIndex = IndexOfSerial ;

            goodsList.DataContext = new GoodsCollection();
            cmbCategories.ItemsSource = this.Categories;
            cmbCategories.SelectedItem = this.CatSelected;

            // CatSelected must be set by the host before this runs; its category id scopes the
            // goods search.
            goodsList.JDCategoryId = this.CatSelected.jdCategoryId;
            if (goodsList.jdProductDAL == null)
                goodsList.jdProductDAL = CategoryProvider.DALPool.Instance.Get();
            // Both the search panel and its backdrop go back to z-index 0 until
            // goodsList_ShowSearchGoods raises them.
            Panel.SetZIndex(goodsList, 0);
            Panel.SetZIndex(backBorder1, 0);

            // Passing this as Dispatcher gives the collection the IDispatherContext Invoke methods
            // defined below.
            uploadLists = new elranoUploadGoodsViewCollection() { Dispatcher = this, Serial = CurrentSerialView };
            this.uploadGrid.DataContext = uploadLists;

            if (!load)
            {
                load = true;
                goodsList.InitialData();
            }
        }

        #region Method

       
        /// <summary>
        /// Null when serialBox has no selection or holds an item of another type.
        /// </summary>
        private elranoSerialView CurrentSerialView
        {
            get
            {
                return serialBox.SelectedItem as elranoSerialView;
            }
        }
        /// <summary>
        /// Handles a goods pick from the search panel. It binds the goods to the version carried in
        /// the event args and queues that version under the method the search was opened with.
        /// </summary>
        private void goodsList_OnClickGoods(object sender, RoutedEventArgs e)
        {
            var ee = e as FenreRa.Controls.ClickGoodsRoutedEventArgs;
            if (ee.Version == null || ee.Goods == null)
                return;

            var coll = CurrentSerialView;

            //如果已选择的型号中包含了该商品，忽略
            if (coll.Versions.Any(p=>p.Goods!=null && p.Goods.ID == ee.Goods.ID))
                return;

            // Removing and reinserting at the same index raises a collection change, so bound
            // views pick up the new Goods and ProdShowModel on this item.
            var index = coll.Versions.IndexOf(ee.Version);
            ee.Version.Goods = ee.Goods;
            ee.Version.ProdShowModel = enumProdShowModel.JustShow;
            coll.Versions.RemoveAt(index);
            coll.Versions.Insert(index, ee.Version);

            // The queue is keyed by version id plus method, so the same version can sit in it once
            // per method (for example once for goods and once for PUBLISH).
            if (!uploadLists.Exists(ee.Version.VersionId,ee.Method))
                uploadLists.Add(ee.Version, ee.Method);
        }

        /// <summary>
        /// Picks the upload method from the clicked version's counters. Selling 0 and sold above 0
        /// means HYPERDRIVE. Selling 0 and sold 0 means VERSION_ADD if any version of the series
        /// has sold or is selling, otherwise CREATE_NEW_PROD. A version that is selling opens
        /// nothing.
        /// </summary>
        private void btnAddGoods_Click(object sender, RoutedEventArgs e)
        {
            var son = sender as Button;
            var click = son.Tag as elranoVersionView;
            var curview = CurrentSerialView;
            if (click.VersionSellingCount == 0 && click.VersionSoldCount > 0)
            {
                goodsList.InvokeShowSearchGoods(enumProcessMethod.HYPERDRIVE, click);
            }

            if (click.VersionSellingCount == 0 && click.VersionSoldCount == 0)
            {
                // Example: versions A (selling 1) and B (0, 0); clicking B gives VERSION_ADD
                // because A already has a JD SKU. If every version is at 0, 0, the series has
                // nothing on JD and CREATE_NEW_PROD is used.
                if (curview.Versions.Any(p=>p.VersionSellingCount + p.VersionSoldCount > 0))
                {
                    goodsList.InvokeShowSearchGoods(enumProcessMethod.VERSION_ADD, click);
                }
                else
                {
                    goodsList.InvokeShowSearchGoods(enumProcessMethod.CREATE_NEW_PROD, click);
                }
            }
        }

        /// <summary>
        /// Refill only applies to a version that has sold before and has nothing selling now; any
        /// other state makes this button a no-op.
        /// </summary>
        private void btnRefillGoods_Click(object sender, RoutedEventArgs e)
        {
            var son = sender as Button;
            var click = son.Tag as elranoVersionView;

            //判断该型号是否曾经售出过，且当前没有在售型号
            if (click.VersionSellingCount == 0 && click.VersionSoldCount > 0)
            {
                goodsList.InvokeShowSearchGoods(enumProcessMethod.HYPERDRIVE, click);
            }
        }

        private void btnReselectGoods_Click(object sender, RoutedEventArgs e)
        {
            var son = sender as Button;
            var version = son.Tag as elranoVersionView;

            // An entry queued for goods is preferred over a publish entry for the same version id.
            // If one is found, the search reopens with the method it was queued under.
            var goods = uploadLists.Where(p => p.Version.VersionId == version.VersionId).OrderBy(p => p.UploadMethod == enumProcessMethod.PUBLISH).FirstOrDefault();
            if (goods != null)
            {
                goodsList.InvokeShowSearchGoods(goods.UploadMethod, version);
                return;
            }

            // Reached when the version has no entry in the queue under any method.
            MessageBox.Show("请先加入上传列表后再操作！！");

        }

        #endregion

        #region Version Panel

        /// <summary>
        /// Persists a draft version and turns it into a row that can take goods.
        /// </summary>
        private void btnSaveVersion_Click(object sender, RoutedEventArgs e)
        {
            var son = sender as Button;
            var ver = son.Tag as elranoVersionView;
            // Ad content is optional and is stored as an empty string; the version name is
            // required.
            if (String.IsNullOrEmpty(ver.AdContent))
                ver.AdContent = "";

            if (String.IsNullOrEmpty(ver.VersionName))
            {
                MessageBox.Show("型号名称或者广告词填写后才能添加！！！");
                return;
            }

            var curView = CurrentSerialView;
            IJDProductDAL dal = null;
            try
            {
                // The DAL is released straight after the call and set to null, so the catch block
                // does not release it a second time.
                dal = BeginDBProcess();
                var ret = dal.CreateELRANOProductVersion(curView.SerialId, ver.VersionName, ver.AdContent);
                EndDBProcess(dal);
                dal = null;

                // A null result means no version row was created, and the draft stays in its edit
                // state.
                if (ret != null)
                {
                    // These ids come from the database result and are what BuildUploadMaterials
                    // and UpdateJDSerialVersion later send to JD.
                    ver.ProdShowModel = enumProdShowModel.AddGoods;
                    ver.VersionId = ret.elranoVersionId;
                    ver.AttributeValueId = ret.jdAttrValueId;
                    ver.AttributeId = ret.jdAttrId;

                    // Reinsert at the same index so bound views re-read the updated item.
                    var index = curView.Versions.IndexOf(ver);
                    curView.Versions.RemoveAt(index);
                    curView.Versions.Insert(index, ver);
                }
                else
                {
                    MessageBox.Show("创建产品出错,返回数据为空，可能原因：可用的sku已经使用完！！");
                }
            }
            catch (Exception ex)
            {
                if (dal != null)
                    EndDBProcess(dal);
                MessageBox.Show("创建产品出错:" + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Closes the DAL's database process and returns it to the pool; pairs with BeginDBProcess.
        /// </summary>
        private static void EndDBProcess(IJDProductDAL dal)
        {
            dal.EndDbProcess();
            CategoryProvider.DALPool.Instance.Release(dal);
        }

        private static IJDProductDAL BeginDBProcess()
        {
            // Each borrowed DAL gets a fresh JDCategoryProvider before it is handed out.
            var dal = CategoryProvider.DALPool.Instance.Get();
            dal.BeginDbProcess();
            dal.CategoryProvider = new CategoryProvider.JDCategoryProvider();
            return dal;
        }

        /// <summary>
        /// Drops the version only from the on-screen list; it does not touch the database or
        /// uploadLists.
        /// </summary>
        private void btnCancleAddClick(object sender, RoutedEventArgs e)
        {
            var son = sender as Button;
            var click = son.Tag as elranoVersionView;
            var currentView = this.CurrentSerialView;
            currentView.Versions.Remove(click);
        }

        public CategoryCollectionView Categories { get; set; }

        public jdCategoryView CatSelected { get; set; }

        /// <summary>
        /// Synchronous marshal to the UI thread, used by worker code such as HyperProcessGoods.
        /// </summary>
        public void Invoke(Action act)
        {
            this.Dispatcher.Invoke(act);
        }

        private void goodsList_ShowSearchGoods(object sender, RoutedEventArgs e)
        {
            // The backdrop sits one level below the panel (9 under 10), so it covers the page but
            // not the search. OnClickGoodsAnimiationOver puts both back to 0.
            Panel.SetZIndex(goodsList, 10);
            Panel.SetZIndex(backBorder1, 9);
        }


        #region Upload Products

        /// <summary>
        /// The part before the task runs on the UI thread: it prepares the local jdPicture table
        /// and the JD client, then loads cached image data for every queued goods.
        /// </summary>
        private void btnStartUpload_Click(object sender, RoutedEventArgs e)
        {
            ECDBHelper.CreateDB(new jdPicture());
            JDApi.OnGetAccessToken += () => { return JDApi.ConsoleWindowGetAccessToken(); };
            JDApi.JDGetClient();

            var serial = this.CurrentSerialView;

            // A new dictionary each run, so images from an earlier upload are not reused unless
            // they come from the local cache.
            allImageDatas = new System.Collections.Concurrent.ConcurrentDictionary<string, List<ImageData>>();

            jdPicture pic = new jdPicture();
            string wareid = serial.WareId;
            // A deferred query, evaluated again on each enumeration below. Entries without goods
            // (such as some PUBLISH entries) are left out.
            var allids = uploadLists.Where(p => p.Version.Goods != null).Select(p => p.Version.Goods.ID);
            // Seeding an empty list for every goods ID means later indexer lookups find a key. An
            // empty list means nothing is cached, which sends that goods through
            // SaveAndUploadImage.
            foreach (var id in allids)
            {
                List<ImageData> store = new List<ImageData>();
                allImageDatas.AddOrUpdate(id, store, (p, q) => store);
            }
            // Single quotes are doubled inside the SQL literal. For ids a and b'c the filter
            // becomes goodsid in ('a','b''c').
            List<jdPicture> allUploadDatas = pic.SelectWhere<jdPicture>(string.Format("goodsid in ('{0}')", String.Join("','", allids.Select(id => (id ?? "").Replace("'", "''")))));
            foreach (var grp in allUploadDatas.GroupBy(p => p.goodsid))
            {
                var dts = grp.Select(q => q.GetImageData()).ToList();
                // The update lambda refills the seeded list in place, keeping the reference stored
                // in the dictionary.
                allImageDatas.AddOrUpdate(grp.Key, dts, (p, q) => { q.Clear(); q.AddRange(dts); return q; });
            }


            var list = this.uploadLists;
            // Everything from here runs on a thread-pool task; UI state is touched only through
            // SetStatus and Invoke.
            Task.Factory.StartNew(() =>
            {
                if (uploadLists.Count == 0)
                {
                    return;
                }

                // For goods with cached images, the JD ware, SKU and picture keys are blanked so
                // the data is not tied to any earlier ware. Goods without images get an unstarted
                // task that saves and uploads them, and the caller starts and waits on those
                // tasks.
                var buildImgTasks = new Func<IEnumerable<elranoUploadGoodsView>, List<Task>>(insert =>
                {
                    var retTasks = new List<Task>();
                    foreach (var upload in insert)
                    {
                        if (allImageDatas[upload.Version.Goods.ID].Count != 0)
                        {
                            allImageDatas[upload.Version.Goods.ID].ForEach(p => {
                                p.SetOtherInfo("JD_WARE_ID", "");
                                p.SetOtherInfo("JD_SKU_ID_KEY", "");
                                p.SetOtherInfo("JD_PIC_ID_KEY", "");
                            });
                        }
                        else //没上传过，必须先上传图片
                        {
                            retTasks.Add(new Task(() => SaveAndUploadImage(upload)));
                        }
                    }
                    return retTasks;
                });

                try
                {
                    // Only a queue made entirely of CREATE_NEW_PROD entries builds a new ware. Any
                    // mix goes down the existing-ware path, where only VERSION_ADD entries get
                    // image preparation.
                    if (list.All(p => p.UploadMethod == enumProcessMethod.CREATE_NEW_PROD))
                    {
                        var imgkeys = buildImgTasks(list);

                        imgkeys.ForEach(p => p.Start());
                        // Task.WaitAll throws an AggregateException if any image task faults,
                        // which skips the upload and lands in the catch below. A false return from
                        // SaveAndUploadImage does not stop it.
                        Task.WaitAll(imgkeys.ToArray());

                        JDWareProductCreate create;
                        BuildUploadMaterials(out create);
                        //new product
                        CreateGoods(create);
                    }
                    else
                    {
                        var filters = list.Where(p => p.UploadMethod == enumProcessMethod.VERSION_ADD).ToList();
                        var imgtasks = buildImgTasks(filters);
                        imgtasks.ForEach(p => p.Start());
                        Task.WaitAll(imgtasks.ToArray());
                        JDWareProductCreate create;
                        BuildUploadMaterials(out create);

                        // Version names and ad content for every queued version are pushed to JD
                        // first. HyperProcessGoods then acts only on HYPERDRIVE and VERSION_ADD
                        // entries.
                        this.UpdateJDSerialVersion(serial, create.prodVersions.Select(p=>p.version.elranoVersionId).ToList());


                        //update version infomation
                        HyperProcessGoods(serial, create);
                    }
                }
                catch (Exception exx)
                {
                    // Any failure in this block is written to the status of every queued goods.
                    foreach (var item in uploadLists)
                    {
                        this.SetStatus(item.Version.Goods.ID, exx.Message);
                    }
                }

            });


        }

        /// <summary>
        /// Builds the ware on JD. If that succeeds, it records the ware and SKUs in the server
        /// database, then replaces each version's SKU images and caches them locally. An exception
        /// here is written to the status of every queued goods.
        /// </summary>
        private JDWare CreateGoods(JDWareProductCreate create)
        {
            var api = new JDApi();
            JDWare ware = new JDWare();
            try
            {
                if (api.JDProductBuild(create, ref ware))
                {
                    foreach (var success in uploadLists)
                    {
                        this.SetStatus(success.Version.Goods.ID, "上传成功");
                        success.ErrorHappened = false;
                    }

                    //save sku message
                    this.SaveSKUInServerDb(create, ware);

                    foreach (var verCreate in create.prodVersions)
                    {
                        var saveSuccess = false;
                        try
                        {
                            // If the image replacement fails, the images are still cached (in the
                            // catch below). The local cache is refreshed with the ware id only
                            // when that insert succeeds.
                            this.ReplaceSKUImage(api, ware.wareId, verCreate.version.jdAttrValueId, verCreate.goods.ID);
                            saveSuccess = SaveGoodsImageCache(verCreate);
                        }
                        catch (Exception ex)
                        {
                            this.SetStatus(verCreate.goods.ID, "替换SKU照片出错：" + ex.ToString());
                            saveSuccess = SaveGoodsImageCache(verCreate);
                        }
                        if (saveSuccess)
                            UpdateLocalSKUImageCache(verCreate.goods.ID, ware.wareId);
                    }

                    // If the user answers No, the queue is kept along with its status history.
                    if (MessageBox.Show("所有商品上传成功,是否清空上传列表？", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        uploadLists.Clear();
                    }
                    uploadLists.CloseBtnEnabled = true;
                    uploadLists.UploadFinished = false;
                }

            }
            catch (Exception ex)
            {
                foreach (var item in uploadLists)
                {
                    this.SetStatus(item.Version.Goods.ID, ex.Message);
                }
            }

            return ware;
        }

        /// <summary>
        /// Saves the ware row and one row per returned SKU in a single DAL session. On failure it
        /// releases the DAL and rethrows, so CreateGoods skips the image step.
        /// </summary>
        private void SaveSKUInServerDb(JDWareProductCreate create, JDWare ware)
        {
            IJDProductDAL dalservice = null;
            try
            {
                ///保存新建或者适配的SKU
                dalservice = BeginDBProcess();
                // Price is share price times 1.5, truncated to long. For share prices 99 and 40,
                // the max is 148 (from 148.5) and the min is 60.
                long skuMaxPrice = (long)uploadLists.Max(p => p.Version.Goods.SharePrice * 1.5);
                long skuMinPrice = (long)uploadLists.Min(p => p.Version.Goods.SharePrice * 1.5);

                //保存新的sku纪录
                dalservice.AddWare(ware.wareId, this.uploadLists.Serial.SerialId, skuMaxPrice, skuMinPrice, create.onSale);
                foreach (var addSKU in ware.skuInfos)
                {
                    dalservice.AddSKU(addSKU.goodsId, addSKU.skuId, addSKU.wareId, addSKU.skuStock,
                        addSKU.skuPrice, addSKU.prodVersion.elranoVersionId, addSKU.prodVersion.elranoSerialId);
                    this.SetStatus(addSKU.goodsId, "保存SKU成功");
                }

                EndDBProcess(dalservice);
                dalservice = null;
            }
            catch (Exception ex)
            {
                if (dalservice != null)
                    EndDBProcess(dalservice);
                throw ex;
            }
        }

        /// <summary>
        /// Rethrown errors carry only the inner message behind the prefix. The dictionary lookup
        /// needs an entry for goodsid.
        /// </summary>
        private void ReplaceSKUImage(JDApi api, string wareid, string jdAttrValueId, string goodsid)
        {
            try
            {
                api.JDWareSKUImageReplace(wareid, jdAttrValueId, allImageDatas[goodsid]);
            }
            catch (Exception ex)
            {
                throw new Exception("图片替换失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Passes each image to UpdateWhere with a match on picId, skuId and the given wareid plus
        /// a picIndex expression, then commits them together with one CommitUpdate. Errors become
        /// status text and are not rethrown.
        /// </summary>
        private void UpdateLocalSKUImageCache(string goodsid, string wareid)
        {
            SetStatus(goodsid, "该SKU照片上传完成");
            var allimgs = allImageDatas[goodsid];
            try
            {
                var editImages = allimgs.Select(p => new jdPicture(p)).ToList();
                foreach (var ss in editImages)
                    ss.UpdateWhere<jdPicture, bool>(p => p.picId == ss.picId && p.skuId == ss.skuId && p.wareid == wareid,
                        p => p.picIndex == ss.picIndex);

                ECDBHelper.CommitUpdate();

                SetStatus(goodsid, "更新本地图片缓存成功");
            }
            catch (Exception ex)
            {
                SetStatus(goodsid, "更新本地图片缓存失败" + ex.ToString());
            }
        }

        //加图片的缓存（关联key）
        private bool SaveGoodsImageCache(JDWareCreate upload)
        {
            // Stays false when the conversion or InsertList throws; callers then skip
            // UpdateLocalSKUImageCache.
            bool flag = false;
            try
            {
                var assoimgs = upload.imageData.Select(p => new jdPicture(p)).ToList();
                flag = ECDBHelper.InsertList(assoimgs);
            }
            catch (Exception ex)
            {
                SetStatus(upload.goods.ID, "保存本地缓存失败：" + ex.ToString());
            }

            return flag;
        }

        //已经存在，则超频处理
        private void HyperProcessGoods(elranoSerialView serial, JDWareProductCreate create)
        {
            // One DAL serves the whole loop and is released at the end. Each version has its own
            // try, so one failure is written to that goods' status and the loop goes on. Methods
            // other than HYPERDRIVE and VERSION_ADD match no case and are skipped.
            var api = new JDApi();
            IJDProductDAL dproduct = BeginDBProcess();

            foreach (var ver in create.prodVersions)
            {
                switch (ver.uploadMethod)
                {
                    case enumProcessMethod.HYPERDRIVE: //超频 
                        try
                        {
                            // Refill: reuse the SKU already stored for this serial and version,
                            // update it on JD, and record it again with the current stock and 1.5
                            // times the share price.
                            var sku = dproduct.GetSerialSKUId(ver.version.elranoSerialId, ver.version.elranoVersionId);
                            api.UpdateJdSKUInfo(sku.wareId, sku.skuId, ver.version, ver.goods);
                            dproduct.AddSKU(ver.goods.ID, sku.skuId, serial.WareId, ver.goods.StockAvialiableCount,
                                (long)(1.5 * ver.goods.SharePrice), ver.version.elranoVersionId, ver.version.elranoSerialId);
                            // Invoke is synchronous, so the counters are updated before the next
                            // version is processed. Refill sets selling to 1 and adds 1 to sold.
                            Invoke(() => { updateVersionSelling(ver.version.elranoVersionId, 1, 1); });
                        }
                        catch (Exception exx)
                        {
                            SetStatus(ver.goods.ID, exx.ToString());
                        }
                        break;
                    case enumProcessMethod.VERSION_ADD: //如果没有
                        string newSKUId = "";
                        try
                        {
                            // Three stages, each skipped once failFlag is set: create the SKU on
                            // JD to get newSKUId, record it in the database, then replace and
                            // cache its images. An error in the database stage means the JD SKU
                            // already exists but has no database row.
                            bool failFlag = false;
                            try
                            {
                                api.AddJdSKUInfo(serial.WareId, out newSKUId, ver.version, ver.goods);
                            }
                            catch (Exception ex)
                            {
                                SetStatus(ver.goods.ID, ex.ToString());
                                failFlag = true;
                            }
                            if (!failFlag)
                            {
                                try
                                {
                                    dproduct.AddSKU(ver.goods.ID, newSKUId, serial.WareId, ver.goods.StockAvialiableCount,
                                    (long)(1.5 * ver.goods.SharePrice), ver.version.elranoVersionId, ver.version.elranoSerialId);
                                    // A newly added version becomes selling 1, and its sold count
                                    // is unchanged.
                                    Invoke(() => { updateVersionSelling(ver.version.elranoVersionId, 1, 0); });
                                }
                                catch (Exception ex)
                                {
                                    SetStatus(ver.goods.ID, ex.ToString());
                                    failFlag = true;
                                }
                            }
                            if (!failFlag)
                            {
                                bool saveSuccess = false;
                                try
                                {
                                    ReplaceSKUImage(api, serial.WareId, ver.version.jdAttrValueId, ver.goods.ID);
                                    saveSuccess = SaveGoodsImageCache(ver);
                                }
                                catch (Exception ex)
                                {
                                    SetStatus(ver.goods.ID, "替换SKU照片出错：" + ex.ToString());
                                    saveSuccess = SaveGoodsImageCache(ver);
                                }
                                if (saveSuccess)
                                    UpdateLocalSKUImageCache(ver.goods.ID, serial.WareId);
                            }
                        }
                        catch (Exception exx)
                        {
                            SetStatus(ver.goods.ID, exx.ToString());
                        }
                        break;
                }

            }

            EndDBProcess(dproduct);
        }
        /// <summary>
        /// Sets the selling count and adds to the sold count. For sold 2, a call with (id, 1, 1)
        /// gives selling 1, sold 3. SingleOrDefault needs version ids to be unique in the series.
        /// </summary>
        private void updateVersionSelling(long verid, int sell, int sold)
        {
            var cur = this.CurrentSerialView;
            var ver = cur.Versions.SingleOrDefault(p => p.VersionId == verid);
            ver.VersionSellingCount = sell;
            ver.VersionSoldCount += sold;
        }

        /// <summary>
        /// Updates each image's row matched by picId and skuId with an expression that includes
        /// wareid and picIndex, then commits once. The outcome goes to status text.
        /// </summary>
        private void UpdateLocalImageCache(string wareid, string goodsid, List<ImageData> allimages)
        {
            jdPicture pic = new jdPicture();
            try
            {
                var images = allimages.Select(p => new jdPicture(p)).ToList();
                foreach (var img in images)
                {
                    img.UpdateWhere<jdPicture, bool>(p => p.picId == img.picId && p.skuId == img.skuId,
                        p => p.wareid == wareid.ToString() && p.picIndex == img.picIndex && p.skuId == img.skuId);
                }
                ECDBHelper.CommitUpdate();
                this.SetStatus(goodsid, "更新本地图片缓存成功");
            }
            catch (Exception ex)
            {
                this.SetStatus(goodsid, "更新本地图片缓存失败" + ex.ToString());
            }
        }

        /// <summary>
        /// Inserts every image as a new jdPicture row. The outcome goes to status text, and
        /// exceptions are not rethrown.
        /// </summary>
        private void InsertLocalImageCache(string wareid, string goodsid, List<ImageData> allimages)
        {
            jdPicture pic = new jdPicture();
            try
            {
                var images = allimages.Select(p => new jdPicture(p)).ToList();

                ECDBHelper.InsertList(images);
                this.SetStatus(goodsid, "添加本地图片缓存成功");
            }
            catch (Exception ex)
            {
                this.SetStatus(goodsid, "添加本地图片缓存失败" + ex.ToString());
            }
        }

        //准备上传的数据 create
        private void BuildUploadMaterials(out JDWareProductCreate create)
        {
            // One JDWareCreate is built per queued entry, in queue order, whatever its method.
            // Each entry needs a non-null Version.Goods and an allImageDatas key, or the indexer
            // throws.
            create = new JDWareProductCreate();

            // Serial-level fields come from uploadLists.Serial and the category from CatSelected,
            // which must still be set when this runs on the worker task.
            create.onSale = uploadLists.IsOnSale;
            //serial level
            var serial = uploadLists.Serial;
            create.prodSerial = new elranoDbSerial()
            {
                adContent = serial.AdContent,
                elranoProdName = serial.SerialName,
                elranoSerialId = serial.SerialId,
                jdCatId = this.CatSelected.jdCategoryId,
            };

            create.prodVersions = new List<JDWareCreate>();
            foreach (var good in uploadLists)
            {
                create.prodVersions.Add(new JDWareCreate()
                {
                    uploadMethod = good.UploadMethod,
                    goods = good.Version.Goods,
                    imageData = allImageDatas[good.Version.Goods.ID],
                    version = new elranoDbVersion()
                    {
                        adContent = good.Version.AdContent,
                        elranoSerialId = this.uploadLists.Serial.SerialId,
                        elranoVersionId = good.Version.VersionId,
                        jdAttrId = good.Version.AttributeId,
                        jdAttrValueId = good.Version.AttributeValueId,
                        jdCatId = CatSelected.jdCategoryId,
                        verName = good.Version.VersionName,
                    }
                });
            }
        }

        /// <summary>
        /// Runs inside an image task. It saves the goods' images locally, uploads them to JD,
        /// records the failed ones for re-upload and stores the result in allImageDatas. It returns
        /// false only when the local save fails.
        /// </summary>
        private bool SaveAndUploadImage(elranoUploadGoodsView cur)
        {
            var serial = uploadLists.Serial;

            List<string> errorId = new List<string>();
            var ver = cur.Version;
            var good = ver.Goods;

            var uploadApi = new JDApi();
            SetStatus(good.ID, "开始保存图片");

            //保存图片到本地
            jdPicture pic = new jdPicture();
            var imagedatas = new List<ImageData>();
            // The save key is serial id, version id and goods id joined by underscores. Serial 12,
            // version 34 and goods G5 give 12_34_G5.
            var ret = ECImageHelper.ECImageSave(good, out imagedatas, "jd", 3, serial.SerialId + "_" + ver.VersionId + "_" + good.ID);
            if (ret != EC.SDK.Model.ECError.SUCCESS)
            {
                SetStatus(good.ID, ret.ToString());
                cur.ErrorHappened = true;
                return false;
            }

            SetStatus(good.ID, "保存本地成功");
            // errorId receives the ids of images that failed to upload. Images whose
            // PRISALIA_IMAGE_ID_KEY appears there are kept in ErrorUploadImageIds.
            uploadApi.JDImageUpload(ref imagedatas, out errorId);

            SetStatus(good.ID, String.Format("共有{0}张图片上传错误", errorId.Count));
            cur.ErrorUploadImageIds.AddRange(imagedatas.Where(q => errorId.Contains(q.GetOtherInfo("PRISALIA_IMAGE_ID_KEY"))).ToList());
            cur.CanReuploadImage = true;
            if (errorId.Count > 0)
            {
                cur.ErrorHappened = true;
            }

            // Refills the seeded list in place, so the reference BuildUploadMaterials reads
            // afterwards holds the uploaded image data.
            allImageDatas.AddOrUpdate(good.ID, imagedatas, (s, q) => { q.Clear(); q.AddRange(imagedatas); return q; });
            return true;
        }

        /// <summary>
        /// BeginInvoke queues the update without blocking, so worker code can call this. A goods ID
        /// not found in the queue is ignored.
        /// </summary>
        private void SetStatus(string goodsid, string msg)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                var up = uploadLists.Where(p => p.Version.Goods != null && p.Version.Goods.ID == goodsid).OrderBy(p => p.UploadMethod == enumProcessMethod.PUBLISH).FirstOrDefault();
                if (up != null)
                {
                    // StatusHistory keeps every message one per line; CurStatus holds only the
                    // latest.
                    up.StatusHistory += (msg + "\r\n");
                    up.CurStatus = msg;
                }
            }));
        }

        /// <summary>
        /// Synchronous dispatcher call that returns the function's result cast to OUT.
        /// </summary>
        public OUT Invoke<OUT>(Func<OUT> func)
        {
            return (OUT)this.Dispatcher.Invoke(func, null);
        }

        #endregion

        private void OnClickGoodsAnimiationOver(object sender, EventArgs e)
        {
            // Sent to the back again once the click animation finishes, which hides the search
            // panel.
            Panel.SetZIndex(goodsList, 0);
            Panel.SetZIndex(backBorder1, 0);
        }


        private void openUploadPanel_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnReupload_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            var upload = btn.DataContext as elranoUploadGoodsView;
            // Only clears the error flag on the row's entry; it starts no upload.
            upload.ErrorHappened = false;

        }

        #region Update JD Product

        /// <summary>
        /// Sends every queued PUBLISH edit to JD in one call.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            if (uploadLists.Any(p => p.UploadMethod == enumProcessMethod.PUBLISH))
            {
                var serial = CurrentSerialView;
                JDApi api = new JDApi();
                var updateids = uploadLists.Where(p => p.UploadMethod == enumProcessMethod.PUBLISH).Select(p => p.Version.VersionId).ToList();
                UpdateJDSerialVersion(serial, updateids);
            }

        }

        /// <summary>
        /// 已上传的系列下的update
        /// </summary>
        /// <param name="serial"></param>
        /// <param name="updateids"></param>
        private void UpdateJDSerialVersion(elranoSerialView serial, List<long> updateids)
        {
            // The serial model carries only the ad content, and the versions are limited to
            // updateids. JD is updated first, then the database. PUBLISH entries leave the queue
            // only when both succeed; on any error a message is shown and they stay.
            JDApi api = new JDApi();
            var serialModel = new elranoDbSerial()
            {
                adContent = serial.AdContent,
            };
            var allUpdateVers = serial.Versions.Where(p => updateids.Contains(p.VersionId)).Select(p => new elranoDbVersion()
            {
                adContent = p.AdContent,
                jdAttrId = p.AttributeId,
                jdAttrValueId = p.AttributeValueId,
                verName = p.VersionName,
                elranoSerialId = serial.SerialId,
                elranoVersionId = p.VersionId,
            }).ToList();

            // The DAL is released after the try/catch, whether the update succeeded or not.
            var dproduct = BeginDBProcess();
            {
                try
                {
                    api.UpdateJDSerialVersion(serialModel, allUpdateVers, serial.WareId);

                    //update db
                    dproduct.UpdateVersions(allUpdateVers);

                    var needremoves = uploadLists.Where(p => p.UploadMethod == enumProcessMethod.PUBLISH).ToList();

                    foreach (var ss in needremoves)
                        uploadLists.Remove(ss);
                    MessageBox.Show("修改完成");

                }
                catch (Exception ex)
                {

                    MessageBox.Show("错误信息：\r\n" + ex.ToString());
                }

            }
            EndDBProcess(dproduct);
        }

        #endregion

        #region RoutedEvent
        /// <summary>
        /// Direct routing means the event is raised only on this control; btnClose_Click raises it
        /// for the host.
        /// </summary>
        public static readonly RoutedEvent OnClickOKRoutedEvent = EventManager.RegisterRoutedEvent("OnClickOK", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(UC_JDProcCreate));

        public event RoutedEventHandler OnClickOK
        {
            add
            {
                this.AddHandler(UC_JDProcCreate.OnClickOKRoutedEvent, value);
            }
            remove
            {
                this.RemoveHandler(UC_JDProcCreate.OnClickOKRoutedEvent, value);
            }
        }
        /// <summary>
        /// Saves the series name and ad content straight to the database; this does not go through
        /// the upload queue. The DAL is returned to the pool whether or not the update throws.
        /// </summary>
        private void Edit_serial(object sender, RoutedEventArgs e)
        {
            var curSerial = CurrentSerialView;
            var dal = CategoryProvider.DALPool.Instance.Get();
            dal.BeginDbProcess();
            try
            {
                dal.UpdateSerials(new List<elranoDbSerial>(new elranoDbSerial[] {new elranoDbSerial() {
                    elranoSerialId = curSerial.SerialId,
                    adContent=curSerial.AdContent,
                    elranoProdName=curSerial.SerialName,
                }}));
            }
            catch (Exception ex)
            {
                MessageBox.Show("错误信息：\r\n" + ex.ToString());
            }
            dal.EndDbProcess();
            CategoryProvider.DALPool.Instance.Release(dal);
        }
        private void Edit_Version_AD_End(object sender, RoutedEventArgs e)
        {
            var version = (sender as TextEditControl).DataContext as elranoVersionView;
            // A text edit on a version queues one PUBLISH entry, so btnOk_Click can later push the
            // change to JD.
            if (!uploadLists.Exists(version.VersionId, enumProcessMethod.PUBLISH)) {
                uploadLists.Add(version, enumProcessMethod.PUBLISH);
            }

        }


        #endregion

        private void btnClearUpload_Click(object sender, RoutedEventArgs e)
        {
            this.clearUploadList();
        }

        /// <summary>
        /// Undoes goods bindings for every queued version, then empties the queue. A version that
        /// has never sold or been selling goes back to AddGoods. Each version is reinserted at its
        /// old index so bound views refresh.
        /// </summary>
        private void clearUploadList()
        {
            var serial = this.CurrentSerialView;
            foreach (var c in this.uploadLists)
            {
                var ver = serial.Versions.SingleOrDefault(p => p.VersionId == c.Version.VersionId);
                var index = serial.Versions.IndexOf(ver);
                serial.Versions.Remove(ver);
                ver.Goods = null;
                if (ver.VersionSellingCount == 0 && ver.VersionSoldCount == 0)
                {
                    ver.ProdShowModel = enumProdShowModel.AddGoods;
                }
                serial.Versions.Insert(index, ver);
            }
            this.uploadLists.Clear();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // Signals the host through the OnClickOK routed event; this control does nothing else
            // on close.
            this.RaiseEvent(new RoutedEventArgs() { RoutedEvent = UC_JDProcCreate.OnClickOKRoutedEvent });
        }
    }
}
