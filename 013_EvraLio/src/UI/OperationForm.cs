/*
 * Lists goods in a grid and uploads them to, modifies them on, or post-processes them on an online
 * store. OperationFormOpType and ectype choose the path. On Load, the Suning and JD paths read
 * their image cache from local tables into _imgConvertCache and then fill the grid. For every type
 * except OpECGoodsProc, each goods is first converted into a CreatParameters and those that fail
 * are dropped, so operationList, creatParametersList and the grid rows share one index.
 * btnOK_Click saves and uploads images first, caches them by goods ID, then sends the goods to the
 * server in pages or one by one. Workers report through SetStatus, which posts cell updates to the
 * UI thread, and uploadFinished keeps the dialog open while a run is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyvoVia.PrisaliaSimpleClass;
using PriviTra;
using System.Threading.Tasks;
using ELRANO.Model.ELRANOModel;
using ELRANO.SyvilioModel;
using System.IO;
using static RaldaRa.PrisaliaWebAPI;
using ELRANO.Model.Response;
using RaldaRa;
using SyvoVia.PrisaliaControls.PrisaliaTextBox;
using Prisalia.ProductDetail.UI;
using Prisalia.ProductDetail;
using ELRANO.Model.Request;
using EC.SDK.Model;
using EC.SDK.Suning;
using EC.SDK;
using EC.SDK.SyvilioNet;
using EC.SDK.JingDong;
using ELRANO.DALInterface;
using ELRANO.DALInterface.JingDong;
using EC.SDK.JingDong.JingDongDbModel;
using System.Collections.Concurrent;

namespace EvraLio.UI
{
    /// <summary>
    /// Dialog that holds the goods being worked on, their converted upload parameters and their
    /// image cache, and drives every platform action from btnOK_Click. The colIndexOf fields below
    /// must match the order in which InitializeComponent adds the grid columns (0 to 16); the
    /// status column is addressed by name instead.
    /// </summary>
    public class OperationForm : Form
    {
        //系统列号
        private int colIndexOfSerialNumber = 0;
        //编号
        private int colIndexOfNumber = 1;
        //型号
        private int colIndexOfName = 2;
        //售价
        private int colIndexOfLabelPrice = 3;
        //可用数
        private int colIndexOfAvaliableCount = 4;
        //上传数
        private int colIndexOfUpLoadCount = 5;
        //上传价
        private int colIndexOfUpLoadPrice = 6;
        //形状
        private int colIndexOfShape = 7;
        //款式
        private int colIndexOfStyle = 8;
        //种地
        private int colIndexOfZhongDi = 9;
        //色卡
        private int colIndexOfColor = 10;
        //材质
        private int colIndexOfMaterial = 11;
        //镶嵌类型
        private int colIndexOfBesetType = 12;
        //用途
        private int colIndexOfUseType = 13;
        //适用人群
        private int colIndexOfUserType = 14;
        //卖点
        private int colIndexOfSellPoint = 15;
        //介绍
        private int colIndexOfIntroduction = 16;

        private Dictionary<string, int> dict_Id_UpLoadCount = new Dictionary<string, int>();
        private Dictionary<string, float> dict_Id_UnitPrice = new Dictionary<string, float>();

        /// <summary>
        /// Chooses the branch btnOK_Click takes. It also decides whether LoadData builds
        /// CreatParameters, which it skips for OpECGoodsProc. The first constructor sets
        /// OpECGoodsInfo; the second leaves the enum's default value.
        /// </summary>
        public OperationFormOpType OperationFormOpType { get; set; }

        /// <summary>
        /// Raised from OperationForm_FormClosing with uploadedSome once the form is allowed to
        /// close.
        /// </summary>
        public event UploadSuccesfully_Event uploadSuccesfully_Event;
        public delegate void UploadSuccesfully_Event(bool upLoadSucces);
        /// <summary>
        /// Receives the goods ID part (the text before '#') of every SuccessList entry that
        /// suningUploadDBServer gets back from the server.
        /// </summary>
        public HashSet<string> _successUploadIds = new HashSet<string>();
        /// <summary>
        /// Platform switch read by OperationForm_Load, btnOK_Click, ECModifiedGoods,
        /// GetSalePriceFromSharePrice and button1_Click; starts as 苏宁.
        /// </summary>
        public EC.SDK.Model.ECType ectype = EC.SDK.Model.ECType.苏宁;

        /// <summary>
        /// IDs that failed in the last ECModifiedGoods run; replaced with a new list at the start
        /// of each run and read through GetLastErrorIDs.
        /// </summary>
        private List<string> ErrorList = new List<string>();
        /// <summary>
        /// False while btnOK_Click work is running; OperationForm_FormClosing cancels any close
        /// request until it is true again. Each upload path sets it back when it finishes.
        /// </summary>
        private bool uploadFinished = true;
        /// <summary>
        /// Set once the server reports a goods done (SetDgvInfoColumn).
        /// </summary>
        private bool uploadedSome;


        /// <summary>
        /// Goods ID to the image list already saved and uploaded for it. The Load*ImgUrlCache
        /// methods replace it from local tables, and the upload methods add to it after a
        /// successful upload. A goods that has an entry skips image saving and uploading on the
        /// next run.
        /// </summary>
        private Dictionary<string, List<ImageData>> _imgConvertCache = new Dictionary<string, List<ImageData>>();

        /// <summary>
        /// Default constructor used for platform operations. Unlike the list constructor, it
        /// creates the local image tables and resolves jdProdSigDAL.
        /// </summary>
        public OperationForm()
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.OperationFormOpType = OperationFormOpType.OpECGoodsInfo;
            operationList = new List<ELRANOGoodsBase>();
            // Must run after InitializeComponent, because it indexes columns that
            // InitializeComponent creates.
            SetColumnsReadOnly();
            // Creates the local picture tables of the JingDong and the Suning image caches.
            ECDBHelper.CreateDB(new jdPicture());
            ECDBHelper.CreateDB(new SuningImageUrlCache());
            // jdProdSigDAL is resolved through InterfaceRegister here. It is only set in this
            // constructor; the list constructor leaves it to the public setter.
            jdProdSigDAL = InterfaceRegister.GetInstance<IJDProductSingleDAL>(jdProdSigDAL);
        }

        /// <summary>
        /// 上次处理出错的ID
        /// </summary>
        /// <returns>返回出错的ID</returns>
        public List<string> GetLastErrorIDs()
        {
            // Returns a new list, so later runs that replace ErrorList do not change what a caller
            // already holds.
            return ErrorList.ToList();
        }
        /// <summary>
        /// 重新上传苏宁
        /// </summary>
        /// <param name="ids">原始货品ID</param>
        public void ECModifiedGoods(List<string> ids)
        {
            // A fresh list per call, so GetLastErrorIDs reports only this run's failures.
            ErrorList = new List<string>();
            bool error = false;
            switch (ectype)
            {
                case ECType.苏宁:
                    // Only parameters whose 商品ID is in ids are sent. btnOK_Click passes ids
                    // without the goods whose images failed, so those goods are not modified.
                    List<CreatParameters> mds = creatParametersList.Where(p => ids.Contains(p.商品ID)).ToList();
                    // The list is passed by ref to GetECSuningIDMap. The loop below reads each
                    // item's 苏宁ID from what comes back.
                    PrisaliaWebAPI.ECApi.GetECSuningIDMap(ref mds);

                    // Each goods is updated independently in parallel. Status text is posted per
                    // goods as its result arrives.
                    Parallel.For(0, mds.Count, p =>
                    {
                        CreatParameters temp = mds[p];
                        string message = SuningHelper.ECUpdateSuningGoods(temp.苏宁ID, temp);
                        SetStatus(temp.商品ID, message);
                        // Success is recognised only by the exact text "修改成功"; any other message,
                        // including an empty one, counts as a failure.
                        if (message != "修改成功")
                        {
                            ErrorList.Add(temp.商品ID);
                            error = true;
                        }
                    });


                    break;
                case ECType.满艺网:

                    // The 满艺网 branch works on operationList, not creatParametersList. It casts
                    // each selected goods to ELRANOGoods and converts it with
                    // ConvertFromELRANOGoods.
                    List<SyvilioModel> tempSyviLioModels = operationList.Where(p => ids.Contains(p.GetID())).Select(p => SyvilioNetApi.ConvertFromELRANOGoods((ELRANOGoods)p)).ToList();
                    Parallel.ForEach(tempSyviLioModels,
                        p =>
                        {
                            // Here success comes from resp1.Success instead of the message text,
                            // and the status cell shows the server's message either way.
                            ELRANOResponse resp1 = PrisaliaWebAPI.ECApi.SyvilioUpdateGoods(p, ShopInf.AccountInfo.UUID);
                            SetStatus(p.ThirdPartyId, resp1.Message);
                            if (!resp1.Success)
                            {
                                ErrorList.Add(p.ThirdPartyId);
                                error = true;
                            }
                        });

                    break;
                // The 京东 branch does nothing here; btnOK_Click sends JD modifications to
                // ModifiedJDProduct instead.
                case ECType.京东:

                    break;
            }
            // On any failure the OK button is enabled again so the user can retry. A fully
            // successful run leaves the button as it was.
            if (error)
            {
                MessageBox.Show("修改货品失败,请查看错误原因");
                btnOK.Enabled = true;
            }
            else
            {
                MessageBox.Show("修改货品成功");
            }
            // Lets the form close again.
            uploadFinished = true;
        }

        /// <summary>
        /// 苏宁图片上传
        /// </summary>
        /// <param name="gds"></param>
        /// <param name="creatParametersList"></param>
        /// <returns>返回失败的货品ID</returns>
        public List<string> suningUploadImgs(List<ELRANOGoodsBase> gds, List<CreatParameters> creatParametersList)
        {
            // Every goods starts as successful and is flipped to false by the worker that handles
            // it. A duplicate goods ID in gds makes Dictionary.Add throw before any upload starts.
            Dictionary<string, bool> suc = new Dictionary<string, bool>();
            gds.ForEach(p => suc.Add(p.GetID(), true));
            List<System.Threading.Tasks.Task> list = new List<System.Threading.Tasks.Task>();


            // The goods are split into three index ranges, one per parallel action. With 10 goods,
            // p3 = 3, so the ranges are 0..3, 4..6 and 7..9. With 2 goods, p3 = 0, so they are
            // 0..0, an empty middle range, and 1..1. The three ranges together cover every index
            // from 0 to Count − 1.
            int p3 = gds.Count / 3;
            int n1 = 0;
            int n2 = p3 + 1;
            int n3 = p3 + p3 + 1;
            int all = gds.Count;

            Action thf = () =>
            {
                for (int i = n1; i <= p3; i++)
                {
                    // gds[i] and creatParametersList[i] must describe the same goods. LoadData
                    // builds both lists in the same order, which keeps them aligned.
                    CreatParameters creatPara = creatParametersList[i];
                    ECError er = this.suningUploadImg(gds[i], ref creatPara);
                    if (er != ECError.Success)
                    {
                        suc[gds[i].GetID()] = false;
                    }
                }
            };
            Action thf2 = () =>
            {
                for (int i = n2; i <= p3 + p3; i++)
                {
                    CreatParameters creatPara = creatParametersList[i];
                    ECError er = this.suningUploadImg(gds[i], ref creatPara);
                    if (er != ECError.Success)
                    {
                        suc[gds[i].GetID()] = false;
                    }
                }
            };
            Action thf3 = () =>
            {
                for (int i = n3; i < all; i++)
                {
                    CreatParameters creatPara = creatParametersList[i];
                    ECError er = this.suningUploadImg(gds[i], ref creatPara);
                    if (er != ECError.Success)
                    {
                        suc[gds[i].GetID()] = false;
                    }
                }
            };
            // Blocks until all three ranges have finished, so the success map below is complete.
            Parallel.Invoke(thf, thf2, thf3);

            // Returns null when every goods succeeded, otherwise the failed IDs. Callers test for
            // null and subtract the list from the full ID set.
            if (suc.Any(p => !p.Value))
            {
                return suc.Where(p => !p.Value).Select(p => p.Key).ToList();
            }
            return null;
        }
        /// <summary>
        /// Makes sure one goods has uploaded images, then writes the image URLs into its
        /// CreatParameters. When _imgConvertCache already holds the goods, the save and upload
        /// steps are skipped. Each step posts its ECError text as the row status.
        /// </summary>
        public ECError suningUploadImg(ELRANOGoodsBase s, ref CreatParameters para)
        {
            ECError erResp = ECError.Success;
            ELRANOGoods goods = s as ELRANOGoods;
            List<ImageData> converted = null;
            bool cached;
            // suningUploadImgs runs the goods in parallel actions, so the cache is used under a lock.
            lock (_imgConvertCache) cached = _imgConvertCache.TryGetValue(goods.ID, out converted);
            if (!cached)
            {
                // Saves the goods' images locally; any result other than SuccessSave is returned
                // to the caller as the failure code.
                erResp = SuningHelper.ECImageSave(goods, out converted);
                SetStatus(goods.ID, erResp.ToString());
                if (erResp != ECError.SuccessSave)
                {
                    #region 图片失败
                    return erResp;
                    #endregion
                }



                // Uploads the saved images; converted is passed by ref, and only SuccessUpLoad
                // lets the method go on.
                erResp = SuningHelper.ECImageUpload(ref converted);
                SetStatus(goods.ID, erResp.ToString());
                if (erResp != ECError.SuccessUpLoad)
                {
                    return erResp;
                }
                // The cache entry is added only after both the save and the upload succeeded, so a
                // goods that failed goes through the full pipeline again on the next run.
                lock (_imgConvertCache) _imgConvertCache.Add(goods.ID, converted);
                // Each uploaded image's SUNING_URL_KEY value and its order are stored per goods.
                // LoadSuningImgUrlCache reads these rows back when the form is opened again. The
                // order is stored as text, for example 2 becomes "2".
                List<SuningImageUrlCache> suningUrlCache = converted.Select(p => new SuningImageUrlCache()
                {
                    GoodsID = goods.ID,
                    Url = p.ImageOtherInfo["SUNING_URL_KEY"],
                    ImageOrder = p.ImageOrder + ""
                }).ToList();

                // The result of the local insert is only written to the console and does not
                // change what this method returns.
                if (ECDBHelper.InsertList<SuningImageUrlCache>(suningUrlCache))
                {
                    Console.WriteLine("保存到本地成功");
                }
                else
                {
                    Console.WriteLine("保存到本地失败：");
                }
            }
            // The status shows the result of ECSetCreateParameters, but the method returns Success
            // whatever that result was.
            erResp = SuningHelper.ECSetCreateParameters(ref para, converted);
            SetStatus(goods.ID, erResp.ToString());
            return ECError.Success;
        }

        /// <summary>
        /// Rebuilds _imgConvertCache from the SuningImageUrlCache table for the given goods. Each
        /// stored row becomes an ImageData that carries its order and URL.
        /// </summary>
        public void LoadSuningImgUrlCache(List<string> ids)
        {
            // Replaces the whole cache, so entries from an earlier load do not survive.
            _imgConvertCache = new Dictionary<string, List<ImageData>>();
            SuningImageUrlCache imageUrl = new SuningImageUrlCache();
            // Builds an IN list with single quotes doubled and null IDs turned into empty strings.
            // For example, IDs A1 and B'2 give " GoodsID in ('A1','B''2')".
            string where = string.Format(" GoodsID in ('{0}')", string.Join("','", ids.Select(p => (p ?? "").Replace("'", "''"))));
            List<SuningImageUrlCache> res = ECDBHelper.SelectWhere<SuningImageUrlCache>(imageUrl, where);
            if (res != null)
            {
                // Rows are grouped by goods, so each goods gets exactly one cache entry and Add
                // below never sees a duplicate key.
                foreach (var urls in res.GroupBy(p => p.GoodsID))
                {


                    List<ImageData> ids2 = new List<ImageData>();
                    foreach (SuningImageUrlCache url in urls)
                    {
                        ImageData imageData = new ImageData();
                        // Parses the order text written by suningUploadImg; a stored value that is
                        // not an integer makes int.Parse throw FormatException.
                        imageData.ImageOrder = int.Parse(url.ImageOrder);
                        // The name is the goods ID followed by the order, so goods A1 with order
                        // "2" gives "A12".
                        imageData.ImageName = url.GoodsID + url.ImageOrder;
                        imageData.ImageOtherInfo.Add("SUNING_URL_KEY", url.Url);
                        ids2.Add(imageData);
                    }
                    _imgConvertCache.Add(urls.Key, ids2);
                }
            }
            Console.WriteLine("载入图片缓存");
        }
        /// <summary>
        /// Rebuilds _imgConvertCache from the jdPicture table. Each row is turned into ImageData by
        /// GetImageData and grouped per goods.
        /// </summary>
        public void LoadJingdongImgUrlCache(List<string> ids)
        {
            _imgConvertCache = new Dictionary<string, List<ImageData>>();


            jdPicture imageUrl = new jdPicture();
            // The query selects every row whose goodsid is not empty, not only the rows for ids,
            // so the cache covers all goods stored locally.
            var res = ECDBHelper.SelectWhere<jdPicture>(imageUrl, p => p.goodsid != "");
            if (res != null)
            {
                foreach (var urls in res.GroupBy(p => p.goodsid))
                {


                    _imgConvertCache.Add(urls.Key, urls.Select(p => p.GetImageData()).ToList());
                }
            }
        }
        /// <summary>
        /// Validates the given goods and sends them to the server in pages of five, with the pages
        /// running in parallel. It then offers to resend any goods that failed. btnOK_Click calls
        /// it on a background task after the images are uploaded.
        /// </summary>
        public void suningUploadToServer(List<string> ids)
        {
            int index = 0;
            // Page size for CreateGoodsOnNet calls. For example, 12 IDs give pages of 5, 5 and 2,
            // which means three actions.
            int pageSize = 5;
            List<System.Action> list = new List<System.Action>();
            // Collects failed IDs from every page action; a ConcurrentBag is used because the
            // actions run at the same time.
            ConcurrentBag<string> suss = new ConcurrentBag<string>();

            ConcurrentBag<string> errorIDsELRANO = new ConcurrentBag<string>();


            Console.WriteLine("生成上传线程Action");
            while (true)
            {
                var pages = ids.Skip(index * pageSize).Take(pageSize);
                // Picks the parameters whose 商品ID is in this page. cps is declared inside the
                // loop, so each action captures its own page.
                var cps = this.creatParametersList.Where(p => pages.Contains(p.商品ID)).ToList();

                // Skip/Take never returns null; the loop ends when a page comes back empty.
                if (pages == null || pages.Count() <= 0)
                {
                    break;
                }

                list.Add(new Action(() =>
                {

                    List<string> tempIds = new List<string>();
                    //需要删除cps里不规则的商品 这部分的商品没有数据上传到数据
                    foreach (CreatParameters p in cps)
                    {
                        // IsValidate returns an empty string for a valid goods. Any other text is
                        // shown as the row status, and the goods is counted as failed without
                        // being sent.
                        string valid = p.IsValidate();
                        if (valid != "")
                        {
                            SetStatus(p.商品ID, valid);
                            Console.WriteLine("ID:{0},ERROR:{1}", p.商品ID, valid);
                            errorIDsELRANO.Add(p.商品ID);
                            continue;
                        }
                        // The introduction is generated only for goods that passed validation,
                        // just before they are sent.
                        p.BuildIntroduction();
                        SetStatus(p.商品ID, "介绍生成成功");
                        tempIds.Add(p.商品ID);
                    }
                    // Invalid goods are removed so that only validated parameters reach the
                    // server.
                    if (tempIds.Count != cps.Count)
                    {
                        cps = cps.Where(p => tempIds.Contains(p.商品ID)).ToList();
                    }
                    // Sends the page. Goods the server reports as failed are added to the same
                    // bag.
                    suningUploadDBServer(errorIDsELRANO, cps);
                }));
                index++;
            }
            Console.WriteLine("执行上传线程Action");
            // Runs every page action and blocks until all have finished.
            Parallel.Invoke(list.ToArray());
            Console.WriteLine("执行完毕");
            // If any goods failed, the user is asked whether to retry. Choosing OK calls this
            // method again with only the failed IDs and the same creatParametersList, so edits
            // made to those parameters are kept.
            if (errorIDsELRANO.Count > 0)
            {
                string messaget = string.Format("{0} 上传苏宁未成功，点击确认重新上传", string.Join(",", errorIDsELRANO.ToArray()));
                if (MessageBox.Show(messaget, "注意", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    suningUploadToServer(errorIDsELRANO.ToList());
                }
            }
            if (suss.Count > 0)
            {
                this.btnOK.Enabled = true;
            }

            // Marks the run finished so the dialog can close.
            uploadFinished = true;
        }
        /// <summary>
        /// 上传京东
        /// </summary>
        /// <param name="goods"></param>
        public bool jingdongUploadToServer(ELRANOGoods goods, out JDUploadWare prodModel)
        {
            // A goods that already has a SKU in the local JD tables is not uploaded again; the
            // status asks the user to clear it first.
            jdDbSKU dbSKU = this.jdProdSigDAL.GetSKUByWareGoodsId(goods.ID);
            if (dbSKU != null)
            {
                prodModel = null;
                SetStatus(goods.ID, "该商品已存在，请清除后再上传");
                return false;
            }
            // prodModel stays null on every early failure. It is set only after JDWareAddGoods
            // succeeds.
            prodModel = null;
            List<string> errorId = new List<string>();
            JDApi jdApi = new JDApi();
            List<ImageData> converted = null;
            // Images are saved and uploaded only when the goods has no cache entry. Otherwise the
            // cached list is reused as is.
            if (!_imgConvertCache.ContainsKey(goods.ID))
            {
                jdPicture jd = new jdPicture();
                ECError er = ECImageHelper.ECImageSave(goods, out converted, "jd", 5, "");
                if (er != ECError.SuccessSave)
                {
                    #region 图片失败
                    SetStatus(goods.ID, er.ToString());
                    return false;
                    #endregion
                }
                // errorId receives the image IDs that failed to upload.
                jdApi.JDImageUpload(ref converted, out errorId);
                string message = string.Format("共有{0}张图片\r\n成功上传{1}张\r\n", converted.Count, errorId.Count);
                // Images whose PRISALIA_IMAGE_ID_KEY appears in the returned error list are left
                // out of the cache.
                List<ImageData> uploaded = converted.Where(p => !errorId.Contains(p.GetOtherInfo("PRISALIA_IMAGE_ID_KEY"))).ToList();
                // Unlike the Suning path, the cache entry is written even when some images failed;
                // only the images that uploaded are kept. btnOK_Click calls this method for one
                // goods at a time, so the cache is not locked here.
                _imgConvertCache.Add(goods.ID, uploaded);
            }
            else
            {
                converted = _imgConvertCache[goods.ID];
            }

            // One SKU is built for the goods with its available stock and an empty version. After
            // JDWareAddGoods, the code below reads skuId, jdAttrId and jdAttrValueId from this
            // object and wareId from wareOperation.
            long wareId = 0;
            JDWare wareOperation = new JDWare();
            wareOperation.skuInfos = new List<JDWareSKU>();
            wareOperation.skuInfos.Add(new JDWareSKU()
            {
                goodsId = goods.ID,
                prodVersion = new elranoDbVersion(),
                skuStock = goods.StockAvialiableCount
            });
            bool added;
            try
            {
                // rbOnsale.Checked passes the on-sale choice. An exception from the call becomes
                // the row status, and the goods counts as failed.
                added = jdApi.JDWareAddGoods(goods, out wareId, converted, wareOperation, rbOnsale.Checked);
            }
            catch (Exception ex)
            {
                // JDValidate refuses goods without 材质, 款式 or 题材.
                SetStatus(goods.ID, ex.Message);
                return false;
            }
            if (added)
            {
                // Maps the JD attribute and value IDs back to the local serial and version IDs,
                // which are reported to the server in the SKU record.
                elranoDbVersion dbVersion = this.jdProdSigDAL.GetVersionFromJdAttrInfo(wareOperation.skuInfos[0].prodVersion.jdAttrId, wareOperation.skuInfos[0].prodVersion.jdAttrValueId);
                wareOperation.skuInfos[0].prodVersion.elranoSerialId = dbVersion.elranoSerialId;
                wareOperation.skuInfos[0].prodVersion.elranoVersionId = dbVersion.elranoVersionId;
                prodModel = new JDUploadWare();
                prodModel.wareId = wareId.ToString();
                // The JD price is SharePrice × 1.5 truncated to an integer. For example, 99.9
                // gives 149.85, which becomes "149".
                prodModel.JDPrice = ((Int32)(goods.SharePrice * 1.5)).ToString();
                prodModel.SkuInfo = new List<JDUploadWareSKU>();
                prodModel.SkuInfo.Add(new JDUploadWareSKU()
                {
                    stock = goods.StockAvialiableCount,
                    GoodsId = goods.ID,
                    skuColorId = wareOperation.skuInfos[0].prodVersion.jdAttrId,
                    skuColorValueId = wareOperation.skuInfos[0].prodVersion.jdAttrValueId,
                    wareId = wareId.ToString(),
                    skuId = wareOperation.skuInfos[0].skuId,
                    serialId = wareOperation.skuInfos[0].prodVersion.elranoSerialId,
                    versionId = wareOperation.skuInfos[0].prodVersion.elranoVersionId
                });
                SetStatus(goods.ID, "商品上传成功");
                try
                {
                    // A failure to replace the SKU images is only shown as status; the ware
                    // already exists, so the method goes on.
                    jdApi.JDWareSKUImageReplace(wareOperation.wareId, wareOperation.skuInfos[0].prodVersion.jdAttrValueId, converted);
                    SetStatus(goods.ID, "图片上传成功");
                }
                catch (Exception ex)
                {
                    SetStatus(goods.ID, ex.ToString());
                }
                    //把对应关系插入到本地
                try
                {
                    // Stores the image rows locally. The method returns true only after this
                    // insert succeeds. If the insert throws, it returns false with prodModel
                    // already set, and btnOK_Click still reports that prodModel to the server.
                    List<jdPicture> ids = converted.Select(p => new jdPicture(p)).ToList();

                    ECDBHelper.InsertList<jdPicture>(ids);
                    SetStatus(goods.ID, "更新本地成功");
                    return true;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                    return false;
                }
            }
            else
            {
                // JDWareAddGoods returned false; the API's last error becomes the row status.
                SetStatus(goods.ID, jdApi.JDGetLastError());
                return false;
            }
        }

        /// <summary>
        /// 上传服务器
        /// </summary>
        /// <param name="errorIDsELRANO">出错的货品ID</param>
        /// <param name="cps">当前批量处理的货品</param>
        private void suningUploadDBServer(ConcurrentBag<string> errorIDsELRANO, List<CreatParameters> cps)
        {
            // Sends one page for the current platform. rbOnsale.Checked is sent as the on-sale
            // flag.
            HCTECResponse resp = PrisaliaWebAPI.ECApi.CreateGoodsOnNet(this.ectype, cps, ShopInf.UUID, rbOnsale.Checked);
            //上传苏宁显示结果
            SetDgvInfoColumn(resp);
            if (resp.Success)
            {
                // Entries have the form "ID#message", so Split('#')[0] keeps the ID. For example,
                // "A1#失败" gives "A1".
                if (resp.DbFailedList.Count > 0)
                {
                    resp.DbFailedList.Select(p => p.Split('#')[0]).ToList().ForEach(p => { errorIDsELRANO.Add(p); });
                }
                if (resp.ECFailedList.Count > 0)
                {
                    resp.ECFailedList.Select(p => p.Split('#')[0]).ToList().ForEach(p => { errorIDsELRANO.Add(p); });
                }
                resp.SuccessList.Select(p => p.Split('#')[0]).ToList().ForEach(p => { _successUploadIds.Add(p); });
            }
            else
            {
                // If the call as a whole fails, only the message is shown and nothing is added to
                // errorIDsELRANO, so those goods are not offered for retry.
                MessageBox.Show(resp.Message);
            }
        }

        /// <summary>
        /// Converts every goods in operationList and sends them all in one call. It runs
        /// synchronously on the UI thread when btnOK_Click calls it.
        /// </summary>
        public void syvilioUploadServer()
        {
            HCTECResponse resp2 = PrisaliaWebAPI.ECApi.CreateGoodsOnNet(ECType.满艺网, operationList.Cast<ELRANOGoods>().Select(p => SyvilioNetApi.ConvertFromELRANOGoods(p)).ToList(), ShopInf.UUID, rbOnsale.Checked);
            SetDgvInfoColumn(resp2);
        }

        /// <summary>
        /// 填充dgv中信息栏
        /// </summary>
        /// <param name="resp"></param>
        private void SetDgvInfoColumn(HCTECResponse resp)
        {
            // SuccessList, DbFailedList and ECFailedList are handled alike. Each entry must
            // contain '#'; the part before it selects the row and the part after it becomes the
            // status text. An entry without '#' makes target[1] throw IndexOutOfRangeException.
            uploadedSome |= resp.SuccessList.Count > 0;
            List<string> resultList = new List<string>();
            resultList.AddRange(resp.SuccessList);
            resultList.AddRange(resp.DbFailedList);
            resultList.AddRange(resp.ECFailedList);
            resultList.ForEach(p =>
            {
                string[] target = p.Split('#');
                SetStatus(target[0], target[1]);
            });
        }

        /// <summary>
        /// Writes a status message into the row of the given goods and can be called from any
        /// thread.
        /// </summary>
        public void SetStatus(string goodsId, string message)
        {
            // Two server error codes are replaced with readable text; every other message is shown
            // unchanged.
            if (message == "biz.custom.item.invalid-biz:productCode")
            {
                message = "商品已下架";
            }
            if (message == "biz.custom.item.invalid-biz:forbidden")
            {
                message = "敏感词汇";
            }
            // The row is found by the goods' position in operationList, which equals the grid row
            // because LoadData fills rows in that order. An ID that is not in the list is ignored.
            int index = operationList.FindIndex(p => p.GetID() == goodsId);
            if (index > -1)
            {
                Action temp = () => dgvOperation[ColumnUploadStatus.Name, index].Value = message;
                // BeginInvoke queues the cell update on the UI thread and returns without waiting.
                // When the UI thread is busy, for example during a synchronous btnOK_Click branch,
                // the updates appear once it is free again.
                this.BeginInvoke(temp);
            }
        }


        /// <summary>
        /// Shows a given list. It does not create the local image tables, does not resolve
        /// jdProdSigDAL, and does not set OperationFormOpType.
        /// </summary>
        public OperationForm(List<ELRANOGoodsBase> _list)
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            operationList = _list;
            SetColumnsReadOnly();
        }
        /// <summary>
        /// 用于前景显示
        /// </summary>
        public List<ELRANOGoodsBase> operationList;
        /// <summary>
        /// 货品转换方法
        /// </summary>
        private ELRANOGoodsBaseToOne toOne;
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            if (toOne == null)
            {
                toOne = new ELRANOGoodsBaseToOne();
            }
            // The combo columns get their enum item lists before values are written into them, so
            // the names assigned below are among each column's Items.
            AddItems();
            dgvOperation.Rows.Clear();
            dgvOperation.Rows.Add(operationList.Count);
            int rowCount = operationList.Count;
            List<ELRANOGoodsBase> operateBack = new List<ELRANOGoodsBase>();
            // For every type except OpECGoodsProc, each goods is converted to CreatParameters.
            // Goods that fail conversion are listed in one message box and dropped, so
            // operationList and creatParametersList stay in the same order and have the same
            // length.
            if (this.OperationFormOpType != OperationFormOpType.OpECGoodsProc)
            {
                List<string> errorInfo = new List<string>();
                creatParametersList = new List<CreatParameters>();
                for (int i = 0; i < rowCount; i++)
                {
                    ELRANOGoods goods = operationList[i] as ELRANOGoods;
                    CreatParameters creatPara = new CreatParameters();
                    ECError message = SuningHelper.ECGoodsConvert(operationList[i] as ELRANOGoods, ref creatPara);
                    if (message != ECError.Success)
                    {
                        errorInfo.Add(operationList[i].GetID() + " " + message);
                        continue;
                    }
                    operateBack.Add(goods);
                    creatParametersList.Add(creatPara);
                }

                if (errorInfo.Count != 0)
                {
                    MessageBox.Show(string.Join("\r\n", errorInfo));
                }

                // operationList now holds only the converted goods; this is the list SetStatus and
                // btnOK_Click index into.
                operationList = operateBack.ToList<ELRANOGoodsBase>();
            }

            // Post-processing needs no conversion, so every goods is kept.
            if (this.OperationFormOpType == OperationFormOpType.OpECGoodsProc)
            {
                operateBack = operationList;
            }


            for (int i = 0; i < operateBack.Count; i++)
            {
                toOne.SetELRANOGoodsBase(operationList[i]);
                dgvOperation[colIndexOfSerialNumber, i].Value = i + 1; ;
                dgvOperation[colIndexOfNumber, i].Value = toOne.GoodsNumber;
                dgvOperation[colIndexOfName, i].Value = toOne.GoodsName;
                dgvOperation[colIndexOfLabelPrice, i].Value = toOne.SharePrice.ToString();
                if (this.OperationFormOpType != OperationFormOpType.OpECGoodsProc)
                {
                    // Reads the parameters built above at the same index as the goods.
                    CreatParameters creat = creatParametersList[i];
                    dgvOperation[colIndexOfAvaliableCount, i].Value = toOne.StockAvialiableCount.ToString();
                    dgvOperation[colIndexOfUpLoadCount, i].Value = toOne.StockAvialiableCount.ToString();
                    dgvOperation[colIndexOfUpLoadPrice, i].Value = toOne.SharePrice.ToString();
                    dgvOperation[colIndexOfShape, i].Value = creat.形状.ToString();
                    dgvOperation[colIndexOfStyle, i].Value = creat.类别.ToString();
                    dgvOperation[colIndexOfZhongDi, i].Value = creat.种地.ToString();
                    dgvOperation[colIndexOfColor, i].Value = creat.色卡.ToString();
                    dgvOperation[colIndexOfMaterial, i].Value = creat.材质.ToString();
                    dgvOperation[colIndexOfBesetType, i].Value = creat.镶嵌类型.ToString();
                    dgvOperation[colIndexOfUseType, i].Value = creat.用途.ToString();
                    dgvOperation[colIndexOfUserType, i].Value = creat.适用人群.ToString();
                    dgvOperation[colIndexOfSellPoint, i].Value = creat.卖点;
                    dgvOperation[colIndexOfIntroduction, i].Value = creat.介绍;
                    dgvOperation[ColumnUploadStatus.Name, i].Value = "等待上传";
                    // A goods with cached images shows their count, for example "等待上传,3缓存" for
                    // three images.
                    if (_imgConvertCache.Keys.Contains(operationList[i].GetID()))
                    {
                        dgvOperation[ColumnUploadStatus.Name, i].Value = string.Format("等待上传,{0}缓存", this._imgConvertCache[operationList[i].GetID()].Count);
                    }
                }
            }
            if (this.OperationFormOpType != OperationFormOpType.OpECGoodsProc)
            {
                // Shows the current coefficient and applies it, which overwrites the 售价 values
                // written above.
                tbXishu.Text = SuningHelper.priceCount.ToString();
                GetSalePriceFromSharePrice(SuningHelper.priceCount);
            }
        }
        //系数
        private void GetSalePriceFromSharePrice(double xishu)
        {
            // Multiplies every row's SharePrice by the coefficient and writes the result to the 售价
            // column. For Suning it also writes it to the 价格 field. The coefficient is stored on
            // SuningHelper, so the value outlives this form. For example, SharePrice 200 with
            // coefficient 1.5 gives 300, and 价格 becomes "300".
            SuningHelper.priceCount = xishu;
            Double p = 0;
            for (int i = 0; i < operationList.Count; i++)
            {
                toOne.SetELRANOGoodsBase(operationList[i]);
                p = toOne.SharePrice * SuningHelper.priceCount;
                dgvOperation[colIndexOfLabelPrice, i].Value = p;
                // Only Suning rows have CreatParameters. LoadDataForSyviLioWang does not rebuild
                // creatParametersList, so it is left alone for other platforms.
                if (this.ectype == ECType.苏宁)
                    creatParametersList[i].价格 = p.ToString();
            }

        }
        /// <summary>
        /// 填充Items
        /// </summary>
        private void AddItems()
        {
            // Each combo column's Items are cleared before being refilled with its enum's names,
            // so calling AddItems again does not duplicate entries.
            var colorCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfColor];
            Array pars = Enum.GetValues(typeof(Pars色卡Names));
            colorCol.Items.Clear();
            foreach (var par in pars)
            {
                colorCol.Items.Add(par.ToString());
            }

            //镶嵌类型                   
            var BesetTypeCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfBesetType];
            pars = Enum.GetValues(typeof(Pars镶嵌类型Names));
            BesetTypeCol.Items.Clear();
            foreach (var par in pars)
            {
                BesetTypeCol.Items.Add(par.ToString());
            }
            //用途
            var useTypeCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfUseType];
            pars = Enum.GetValues(typeof(Pars用途Names));
            useTypeCol.Items.Clear();
            foreach (var par in pars)
            {
                useTypeCol.Items.Add(par.ToString());
            }
            //适用人群
            var UserTypeCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfUserType];
            pars = Enum.GetValues(typeof(Pars适用人群Names));
            UserTypeCol.Items.Clear();
            foreach (var par in pars)
            {
                UserTypeCol.Items.Add(par.ToString());
            }
            //种地
            var ZhongDiCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfZhongDi];
            pars = Enum.GetValues(typeof(Pars种地Names));
            ZhongDiCol.Items.Clear();
            foreach (var par in pars)
            {
                ZhongDiCol.Items.Add(par.ToString());
            }
            //形状
            var shapeCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfShape];
            pars = Enum.GetValues(typeof(Pars形状Names));
            shapeCol.Items.Clear();
            foreach (var par in pars)
            {
                shapeCol.Items.Add(par.ToString());
            }
            //类别
            var styleCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfStyle];
            pars = Enum.GetValues(typeof(Pars类别Names));
            styleCol.Items.Clear();
            foreach (var par in pars)
            {
                styleCol.Items.Add(par.ToString());
            }
            //材质
            var materialCol = (DataGridViewComboBoxColumn)dgvOperation.Columns[colIndexOfMaterial];
            pars = Enum.GetValues(typeof(Pars材质Names));
            materialCol.Items.Clear();
            foreach (var par in pars)
            {
                materialCol.Items.Add(par.ToString());
            }


        }
        /// <summary>
        /// 设置DGV中的列是否能修改
        /// </summary>
        private void SetColumnsReadOnly()
        {
            // Makes the eight combo columns editable again after the designer marked them
            // read-only. Only 形状 and 适用人群 are visible, and btnOK_Click reads exactly those two
            // back into CreatParameters.
            dgvOperation.Columns[colIndexOfMaterial].ReadOnly = false;
            dgvOperation.Columns[colIndexOfStyle].ReadOnly = false;
            dgvOperation.Columns[colIndexOfShape].ReadOnly = false;
            dgvOperation.Columns[colIndexOfZhongDi].ReadOnly = false;
            dgvOperation.Columns[colIndexOfColor].ReadOnly = false;
            dgvOperation.Columns[colIndexOfBesetType].ReadOnly = false;
            dgvOperation.Columns[colIndexOfUseType].ReadOnly = false;
            dgvOperation.Columns[colIndexOfUserType].ReadOnly = false;
        }
        /// <summary>
        /// 载入成功执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationForm_Load(object sender, EventArgs e)
        {
            // Under Mono a combo cell's first edit reads the grid's BindingContext; made only then, its
            // change rebinds the grid and ends the edit with an empty value. Reading it here first
            // keeps the picked 形状 / 适用人群.
            var bindingContext = dgvOperation.BindingContext;
            // Each platform loads its own image cache before the rows are filled. SyviLio uses no
            // image cache.
            switch (this.ectype)
            {
                // The image cache is loaded before LoadData so the status column can show cached
                // image counts. Other platforms leave the grid empty.
                case ECType.苏宁:
                    LoadSuningImgUrlCache(operationList.Select(p => p.GetID()).ToList());
                    LoadData();
                    break;
                case ECType.满艺网:
                    LoadDataForSyviLioWang();
                    break;
                case ECType.京东:
                    LoadJingdongImgUrlCache(operationList.Select(p => p.GetID()).ToList());
                    LoadData();
                    break;
            }

        }

        /// <summary>
        /// Fills the grid for 满艺网 without building CreatParameters, so the combo columns stay empty
        /// and operationList is kept whole.
        /// </summary>
        private void LoadDataForSyviLioWang()
        {
            if (toOne == null)
            {
                toOne = new ELRANOGoodsBaseToOne();
            }
            int rowCount = operationList.Count;
            AddItems();
            dgvOperation.Rows.Clear();
            dgvOperation.Rows.Add(rowCount);


            for (int i = 0; i < rowCount; i++)
            {
                toOne.SetELRANOGoodsBase(operationList[i]);
                dgvOperation[colIndexOfSerialNumber, i].Value = i + 1; ;
                dgvOperation[colIndexOfNumber, i].Value = toOne.GoodsNumber;
                dgvOperation[colIndexOfName, i].Value = toOne.GoodsName;
                dgvOperation[colIndexOfLabelPrice, i].Value = toOne.SharePrice.ToString();
                if (this.OperationFormOpType != OperationFormOpType.OpECGoodsProc)
                {
                    dgvOperation[colIndexOfAvaliableCount, i].Value = toOne.StockAvialiableCount.ToString();
                    dgvOperation[colIndexOfUpLoadCount, i].Value = toOne.StockAvialiableCount.ToString();
                    dgvOperation[colIndexOfUpLoadPrice, i].Value = toOne.SharePrice.ToString();
                    dgvOperation[ColumnUploadStatus.Name, i].Value = "等待上传";
                }
            }
            if (this.OperationFormOpType != OperationFormOpType.OpECGoodsProc)
            {
                tbXishu.Text = SuningHelper.priceCount.ToString();
                // For this platform GetSalePriceFromSharePrice updates only the 售价 column.
                GetSalePriceFromSharePrice(SuningHelper.priceCount);
            }
        }


        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOperation_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each change at once, so a combo choice reaches the cell's Value without the
            // user leaving the cell; btnOK_Click reads the values directly.
            if (dgvOperation.IsCurrentCellDirty)
            {
                dgvOperation.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // OperationFormOpType picks the action and ectype picks the platform inside it.
            switch (this.OperationFormOpType)
            {
                // The default type set by the first constructor only shows a message.
                case OperationFormOpType.OpECGoodsInfo:
                    MessageBox.Show("不支持此操作");
                    break;
                case OperationFormOpType.OpECGoodsProc:
                    // This branch runs synchronously on the UI thread. The OK button stays
                    // disabled after it finishes.
                    uploadFinished = false;
                    btnOK.Enabled = false;
                    if (this.ectype == ECType.京东)
                    {
                        // The JD client is set up first because the call below reads
                        // JDApi.AccessToken.access_token. Other platforms send an empty token.
                        JDApi.JDGetClient();
                    }
                    // Sends all listed IDs with ECProcType; each goods' result is shown through
                    // SetDgvInfoColumn.
                    var resp1 = PrisaliaWebAPI.ECApi.PostProcessECGoods(operationList.Select(p => p.GetID()).ToList(), this.ECProcType, this.ectype, ShopInf.AccountInfo.UUID, this.ectype == ECType.京东 ? JDApi.AccessToken.access_token : "");
                    SetDgvInfoColumn(resp1);
                    if (resp1.Success)
                    {
                        MessageBox.Show("操作完成，请查看详情");
                    }
                    else
                    {
                        MessageBox.Show(string.Format("操作中出现错误：{0}", resp1.Message));
                    }
                    uploadFinished = true;
                    break;
                case OperationFormOpType.OpModifyGoods:
                    switch (this.ectype)
                    {
#region 
                        case ECType.苏宁:
                            // Images are uploaded first, and goods whose images failed are left
                            // out of the modification. This runs on the UI thread, so status
                            // updates show only afterwards.
                            var resp = this.suningUploadImgs(operationList, creatParametersList);
                            if (resp != null)
                            {
                                ECModifiedGoods(operationList.Select(p => p.GetID()).Except(resp).ToList());
                            }
                            else
                            {
                                ECModifiedGoods(operationList.Select(p => p.GetID()).ToList());
                            }
                            break;
                        case ECType.满艺网:
                             ECModifiedGoods(operationList.Select(p => p.GetID()).ToList());
                            break;
                        case ECType.京东:
                            ModifiedJDProduct();
                            break;
                        default:
                            break;
#endregion


                    }
                    break;
                case OperationFormOpType.OpUploadGoods:
                        switch (this.ectype)
                        {
#region 
                            case ECType.苏宁:
                                // Each row's visible 形状 and 适用人群 choices are copied into the
                                // parameters at the same index before the upload starts.
                                int count = dgvOperation.Rows.Count;
                                uploadFinished = false;
                                btnOK.Enabled = false;
                                for (int i = 0; i < count; i++)
                                {
                                    dgvOperation[ColumnUploadStatus.Name, i].Value = "正在上传";
                                    // The cell text must be an enum name; Enum.Parse throws
                                    // ArgumentException otherwise.
                                    creatParametersList[i].形状 = (Pars形状Names)Enum.Parse(typeof(Pars形状Names), dgvOperation[colIndexOfShape, i].Value.ToString());
                                    creatParametersList[i].适用人群 = (Pars适用人群Names)Enum.Parse(typeof(Pars适用人群Names), dgvOperation[colIndexOfUserType, i].Value.ToString());
                                    creatParametersList[i].IsSelling = rbOnsale.Checked;//这个属性是为了让后台把产品下架
                                }
                                // The upload runs on a thread-pool task so the dialog keeps
                                // responding. Exceptions are shown in a message box, and
                                // suningUploadToServer sets uploadFinished when it ends.
                                Task.Factory.StartNew(new Action(() =>
                                {
                                    try
                                    {
                                        // Goods whose images failed are subtracted, and only the
                                        // rest go to the server.
                                        var chuanshibigunke = this.suningUploadImgs(operationList, creatParametersList);
                                        if (chuanshibigunke != null)
                                        {
                                            suningUploadToServer(operationList.Select(p => p.GetID()).Except(chuanshibigunke).ToList());
                                        }
                                        else
                                        {
                                            suningUploadToServer(operationList.Select(p => p.GetID()).ToList());
                                        }
                                    }
                                    catch (Exception erp)
                                    {
                                        MessageBox.Show(erp.ToString());
                                    }

                                }));
                                break;
                            case ECType.满艺网:
                                // Runs synchronously and does not change uploadFinished.
                                syvilioUploadServer();
                                break;
                            case ECType.京东:
                                
                                // JD goods are uploaded one after another on a background task.
                                // All the created wares are then reported to the server in one
                                // call.
                                Task.Factory.StartNew(new Action(() =>
                                {
                                    List<JDUploadWare> jdresp = new List<JDUploadWare>();
                                    foreach (ELRANOGoodsBase baseGoods in this.operationList)
                                    {

                                        JDUploadWare wareResp = null;
                                        // Both branches keep a non-null wareResp.
                                        // jingdongUploadToServer sets it only after the ware was
                                        // created, so a goods whose local save failed is still
                                        // reported.
                                        if (this.jingdongUploadToServer(baseGoods as ELRANOGoods, out wareResp))
                                        {
                                            if (wareResp != null)
                                            {
                                                jdresp.Add(wareResp);
                                            }
                                        }
                                        else
                                        {
                                            if (wareResp != null)
                                            {
                                                jdresp.Add(wareResp);
                                            }
                                        }

                                    }
                                    // The server is called only when at least one ware was
                                    // created.
                                    if (jdresp.Count > 0)
                                    {
                                        HCTECResponse resp3 = PrisaliaWebAPI.ECApi.CreateGoodsOnNet(ECType.京东, jdresp, ShopInf.UUID, rbOnsale.Checked);
                                        this.SetDgvInfoColumn(resp3);
                                    }
                                    uploadFinished = true;
                                    this.btnOK.Enabled = true;
                                }));
                                break;
                            default:
#endregion
                                break;
                        
                        }
                
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Updates every listed goods on JD through the ware ID stored in the local SKU table. A
        /// goods with cached images is updated with those images. Any other goods gets new images
        /// saved, its SKU images replaced, and its local image rows rewritten.
        /// </summary>
        private void ModifiedJDProduct()
        {
            JDApi jdApi = new JDApi();
            //客户端可能变了，需要初始JD客户端
            JDApi.JDGetClient();

            // Every goods ID starts mapped to an empty string and is passed by ref to GetJdIdMap.
            // A duplicate ID in operationList makes Add throw.
            Dictionary<string, string> goodsIdToWareId = new Dictionary<string, string>();
            foreach (ELRANOGoodsBase item in this.operationList)
            {
                goodsIdToWareId.Add(item.GetID(), "");
            }
            PrisaliaWebAPI.ECApi.GetJdIdMap(ref goodsIdToWareId);
            // Iterates over a copy. Each entry is cast to ELRANOGoods, which throws
            // InvalidCastException for any other goods type.
            foreach (ELRANOGoods goods in operationList.ToList().Cast<ELRANOGoods>())
            {
                jdDbSKU dbInfo = null;
                try
                {
                    // If the lookup throws, only this goods is skipped, with the error as its
                    // status.
                    dbInfo = this.jdProdSigDAL.GetSKUByWareGoodsId(goods.ID);
                }
                catch (Exception err)
                {
                    SetStatus(goods.ID, "获取WareId出错" + err.Message);
                    continue;
                }



                long wareId = 0;
                // No SKU row, or a ware ID that does not parse, leaves wareId at 0. The goods is
                // then skipped with a request to clear the cache.
                Int64.TryParse(dbInfo != null ? dbInfo.wareId : null, out wareId);
                if (wareId == 0)
                {
                    SetStatus(goods.ID, "请删除缓存");
                    continue;
                }
                List<ImageData> ids;
                if (_imgConvertCache.ContainsKey(goods.ID))
                {
                    // Only cached images whose JD_WARE_ID info equals the stored ware ID are sent.
                    // This path neither replaces SKU images nor rewrites local rows.
                    ids = _imgConvertCache[goods.ID].Where(p => p.GetOtherInfo("JD_WARE_ID") == dbInfo.wareId).ToList();
                    List<jdPicture> jdpictures = ids.Select(p => new jdPicture(p)).ToList();
                    if (jdApi.JDWareUpdateGoods(goods as ELRANOGoods, wareId, ids))
                    {
                        SetStatus(goods.ID, "更新成功");
                    }
                    else
                    {
                        SetStatus(goods.ID, jdApi.JDGetLastError());
                    }
                }
                else
                {
                    ids = new List<ImageData>();
                    // Without a cache entry, the images are saved again before the update.
                    if (ECImageHelper.ECImageSave(goods as ELRANOGoods, out ids, "jd", 5, "") == ECError.SuccessSave)
                    {
                        if (jdApi.JDWareUpdateGoods(goods as ELRANOGoods, wareId, ids))
                        {
                            SetStatus(goods.ID, "更新商品详情成功");
                            // Finds the JD attribute value of the goods' version. If none is
                            // found, an exception is thrown that ends the loop for the remaining
                            // goods and propagates out of btnOK_Click.
                            elranoDbVersion dbVersion = this.jdProdSigDAL.GetVersionFromSVId(dbInfo.elranoVersionId, dbInfo.elranoSerialId);
                            if (dbVersion == null)
                            {
                                throw new Exception("未找到该商品系列");
                            }
                            //创建商品之后保留了sku这个需要修改的属性 很提效率
                            if (dbInfo != null)
                            {
                                // Replaces the SKU images for the version's attribute value, then
                                // shows whatever the API reports as its last error.
                                jdApi.JDWareSKUImageReplace(wareId.ToString(), dbVersion.jdAttrValueId, ids);
                                SetStatus(goods.ID, jdApi.JDGetLastError());

                                //把对应关系插入到本地
                                try
                                {
                                    //删除之前的对应关系
                                    jdPicture j = new jdPicture();
                                    // Old local rows for this ware and SKU are deleted before the
                                    // new ones are inserted, so the table holds only the current
                                    // image set.
                                    ECDBHelper.DeleteWhere<jdPicture, bool>(j, p => p.wareid == dbInfo.wareId && p.skuId == dbInfo.skuId);
                                    List<jdPicture> jdpictures = ids.Select(p => new jdPicture(p)).ToList();
                                    ECDBHelper.InsertList<jdPicture>(jdpictures);

                                }
                                catch (Exception err)
                                {
                                    SetStatus(goods.ID, "更新本地图片" + err.Message);
                                }

                            }
                            else
                            {
                                SetStatus(goods.ID, "获取不到该商品sku");
                            }
                            // This status replaces the ones written above, so the row ends with
                            // the API's last error text.
                            SetStatus(goods.ID, jdApi.JDGetLastError());
                        }
                        else
                        {
                            SetStatus(goods.ID, jdApi.JDGetLastError());
                        }
                    }
                    else
                    {
                        SetStatus(goods.ID, "图片保存失败");
                    }
                }
            }
        }
        /// <summary>
        /// 增长系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbXishu_Leave(object sender, EventArgs e)
        {
            // The coefficient is never below 1. For example, entering 0.8 stores 1 and resets the
            // box to "1", while 1.2 is kept. The designer sets MustInteger to false, which allows
            // decimals.
            double minValue = 1;
            SuningHelper.priceCount = tbXishu.GetDoubleValue();
            if (SuningHelper.priceCount < minValue)
            {
                SuningHelper.priceCount = minValue;
                tbXishu.Text = minValue.ToString();
            }
            // Reprices every row immediately with the new value.
            GetSalePriceFromSharePrice(SuningHelper.priceCount);
        }
        /// <summary>
        /// 修改货品
        /// </summary>
        private QueryELRANOGoods queryELRANOGoods;
        /// <summary>
        /// 双击查看货品详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOperation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex −1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (queryELRANOGoods == null)
            {
                queryELRANOGoods = new QueryELRANOGoods();
            }
            // Fetches the goods again by ID and model type, so the viewer shows the stored data
            // rather than the row's copy.
            var result = queryELRANOGoods.GetSingleELRANOGoods(operationList[e.RowIndex].GetID(), operationList[e.RowIndex].ModelType());
            if (!(result.Success))
            {
                if (result.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时)
                {
                    // A login timeout is handed to the OnResponse subscriber instead of a message
                    // box.
                    onResponse(result);
                    return;
                }
                else
                {
                    MessageBox.Show(this, "非常抱歉，" + result.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
            }
            ELRANOGoodsBase product = result.GetGoodsByType(operationList[e.RowIndex].ModelType());
            ShowProduct(product);
        }
        /// <summary>
        /// ProductDeatail类，用于展示商品。设计
        /// </summary>
        private ShowToManager showProduct;
        public void ShowProduct(ELRANOGoodsBase product)
        {
            enumModelType modelType = product.ModelType();
            // Only ELRANOGoods are shown; any other model type returns without opening a window.
            switch (modelType)
            {
                case enumModelType.ELRANOGoods:
                    break;
                default:
                    return;
            }
            // One viewer window is reused. The first call creates and shows it, and later calls
            // only swap in the new goods.
            if (showProduct == null)
            {
                showProduct = new ShowToManager(false, product);
                // The viewer raises SetObjectNull(true) to drop this reference, so the next call
                // creates a new window.
                showProduct.SetObjectNull += new ShowToManager.MyDelegate(showProduct_SetObjectNull);
                showProduct.IsInternet = true;
                showProduct.Show();
            }
            else
            {
                showProduct.IsInternet = true;
                showProduct.SetShowELRANOGoods = product;
            }
        }
        private void showProduct_SetObjectNull(bool setNull)
        {
            if (setNull)
            {
                showProduct = null;
            }
        }
        private Action<ELRANOResponse> onResponse;
        /// <summary>
        /// Keeps a single handler. Adding replaces any earlier handler, and removing clears it
        /// whatever handler is passed.
        /// </summary>
        public event Action<ELRANOResponse> OnResponse
        {
            add { onResponse = value; }
            remove { onResponse = null; }
        }
        /// <summary>
        /// 关闭窗口事件 正在上传时禁止关闭公告变量正在上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close request is refused while an upload is running.
            if (!uploadFinished)
            {
                e.Cancel = true;
            }
            else if (uploadSuccesfully_Event != null)
            {
                // The page that opened the dialog searches again once goods went up.
                uploadSuccesfully_Event(uploadedSome);
            }
        }

        /// <summary>
        /// 删除选中行缓存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Deletes the stored image records of the selected rows for the current platform. Row
            // indexes map to operationList positions. With no selection, only the message at the
            // end is shown.
            if (dgvOperation.SelectedRows != null && dgvOperation.SelectedRows.Count > 0)
            {
                var indexs = dgvOperation.SelectedRows.Cast<DataGridViewRow>().ToList().Select(p => p.Index).ToList();

                List<string> ids = new List<string>();
                foreach (int i in indexs)
                {
                    ids.Add(operationList[i].GetID());
                }
                // Uses the same quoting as LoadSuningImgUrlCache, doubling single quotes inside
                // each ID.
                string idList = string.Join("','", ids.Select(p => (p ?? "").Replace("'", "''")));

                switch (this.ectype)
                {
                    case ECType.满艺网:
                        break;
                    case ECType.苏宁:
                        try
                        {
                            // Only the stored rows are deleted; _imgConvertCache keeps its entries
                            // until the form loads again.
                            ECDBHelper.DeleteWhere<SuningImageUrlCache>(new SuningImageUrlCache(), string.Format(" GoodsID in ('{0}') ", idList));
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("删除出现错误："+err.ToString());
                        }
                        break;
                    case ECType.京东:
                        #region 
                        jdPicture imgDeleted = new jdPicture();
                        // For each stored picture whose local file exists, the file is deleted
                        // first and then its row. Rows whose file is already missing stay in the
                        // table.
                        var olds = ECDBHelper.SelectWhere<jdPicture>(imgDeleted, string.Format(" goodsid in ('{0}') ", idList));
                        foreach(var item in olds)
                        {
                            FileInfo fileInfo = new FileInfo(item.picLocalUrl);
                            if (fileInfo.Exists)
                            {
                                try
                                {
                                    fileInfo.Delete();
                                    ECDBHelper.DeleteWhere<jdPicture, bool>(imgDeleted, p => p.picLocalUrl == item.picLocalUrl);
                                }
                                catch (Exception err)
                                {
                                    MessageBox.Show("删除出现错误：" + err.ToString());
                                }
                                
                            }
                        }
                        #endregion
  
                        break;
                    default:
                        break;
                }
                    
                // Every path with a selection returns here without a confirmation message.
                return;
            }
            MessageBox.Show("清理过程中出现错误");
        }

        /// <summary>
        /// 查看模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.dgvOperation = new System.Windows.Forms.DataGridView();
            this.ColumnSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLabelPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAvaliableCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLoadCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLoadPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnShare = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnStyle = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnTheme = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnMatetial = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnBesetType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnUseType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnUserType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnSellPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIntroduction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUploadStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNoteXishu = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tbXishu = new SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.rbOnsale = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperation)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(654, 354);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvOperation
            // 
            this.dgvOperation.AllowUserToAddRows = false;
            this.dgvOperation.AllowUserToDeleteRows = false;
            this.dgvOperation.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOperation.CausesValidation = false;
            this.dgvOperation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOperation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSerialNumber,
            this.ColumnNumber,
            this.ColumnName,
            this.ColumnLabelPrice,
            this.ColumnAvaliableCount,
            this.ColumnLoadCount,
            this.ColumnLoadPrice,
            this.ColumnShare,
            this.ColumnStyle,
            this.ColumnTheme,
            this.ColumnColor,
            this.ColumnMatetial,
            this.ColumnBesetType,
            this.ColumnUseType,
            this.ColumnUserType,
            this.ColumnSellPoint,
            this.ColumnIntroduction,
            this.ColumnUploadStatus});
            this.dgvOperation.Location = new System.Drawing.Point(0, 0);
            this.dgvOperation.Name = "dgvOperation";
            this.dgvOperation.RowTemplate.Height = 23;
            this.dgvOperation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperation.Size = new System.Drawing.Size(739, 339);
            this.dgvOperation.TabIndex = 2;
            this.dgvOperation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOperation_CellDoubleClick);
            this.dgvOperation.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvOperation_CurrentCellDirtyStateChanged);
            // 
            // ColumnSerialNumber
            // 
            this.ColumnSerialNumber.HeaderText = "序号";
            this.ColumnSerialNumber.Name = "ColumnSerialNumber";
            this.ColumnSerialNumber.ReadOnly = true;
            this.ColumnSerialNumber.Width = 60;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.HeaderText = "编号";
            this.ColumnNumber.Name = "ColumnNumber";
            this.ColumnNumber.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "名称";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnLabelPrice
            // 
            this.ColumnLabelPrice.HeaderText = "售价";
            this.ColumnLabelPrice.Name = "ColumnLabelPrice";
            this.ColumnLabelPrice.ReadOnly = true;
            this.ColumnLabelPrice.Width = 60;
            // 
            // ColumnAvaliableCount
            // 
            this.ColumnAvaliableCount.HeaderText = "在库数";
            this.ColumnAvaliableCount.Name = "ColumnAvaliableCount";
            this.ColumnAvaliableCount.ReadOnly = true;
            this.ColumnAvaliableCount.Width = 70;
            // 
            // ColumnLoadCount
            // 
            this.ColumnLoadCount.HeaderText = "上传数";
            this.ColumnLoadCount.Name = "ColumnLoadCount";
            this.ColumnLoadCount.ReadOnly = true;
            this.ColumnLoadCount.Visible = false;
            this.ColumnLoadCount.Width = 70;
            // 
            // ColumnLoadPrice
            // 
            this.ColumnLoadPrice.HeaderText = "上传价";
            this.ColumnLoadPrice.Name = "ColumnLoadPrice";
            this.ColumnLoadPrice.ReadOnly = true;
            this.ColumnLoadPrice.Visible = false;
            this.ColumnLoadPrice.Width = 70;
            // 
            // ColumnShare
            // 
            this.ColumnShare.HeaderText = "形状";
            this.ColumnShare.Name = "ColumnShare";
            this.ColumnShare.ReadOnly = true;
            // 
            // ColumnStyle
            // 
            this.ColumnStyle.HeaderText = "款式";
            this.ColumnStyle.Name = "ColumnStyle";
            this.ColumnStyle.ReadOnly = true;
            this.ColumnStyle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnStyle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnStyle.Visible = false;
            this.ColumnStyle.Width = 60;
            // 
            // ColumnTheme
            // 
            this.ColumnTheme.HeaderText = "种地";
            this.ColumnTheme.Name = "ColumnTheme";
            this.ColumnTheme.ReadOnly = true;
            this.ColumnTheme.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTheme.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnTheme.Visible = false;
            this.ColumnTheme.Width = 60;
            // 
            // ColumnColor
            // 
            this.ColumnColor.HeaderText = "色卡";
            this.ColumnColor.Name = "ColumnColor";
            this.ColumnColor.ReadOnly = true;
            this.ColumnColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnColor.Visible = false;
            this.ColumnColor.Width = 60;
            // 
            // ColumnMatetial
            // 
            this.ColumnMatetial.HeaderText = "材质";
            this.ColumnMatetial.Name = "ColumnMatetial";
            this.ColumnMatetial.ReadOnly = true;
            this.ColumnMatetial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnMatetial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnMatetial.Visible = false;
            this.ColumnMatetial.Width = 60;
            // 
            // ColumnBesetType
            // 
            this.ColumnBesetType.HeaderText = "镶嵌类型";
            this.ColumnBesetType.Name = "ColumnBesetType";
            this.ColumnBesetType.ReadOnly = true;
            this.ColumnBesetType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnBesetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnBesetType.Visible = false;
            // 
            // ColumnUseType
            // 
            this.ColumnUseType.HeaderText = "用途";
            this.ColumnUseType.Name = "ColumnUseType";
            this.ColumnUseType.ReadOnly = true;
            this.ColumnUseType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnUseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnUseType.Visible = false;
            this.ColumnUseType.Width = 60;
            // 
            // ColumnUserType
            // 
            this.ColumnUserType.HeaderText = "适用人群";
            this.ColumnUserType.Name = "ColumnUserType";
            this.ColumnUserType.ReadOnly = true;
            this.ColumnUserType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnUserType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnSellPoint
            // 
            this.ColumnSellPoint.HeaderText = "卖点";
            this.ColumnSellPoint.Name = "ColumnSellPoint";
            this.ColumnSellPoint.ReadOnly = true;
            this.ColumnSellPoint.Visible = false;
            this.ColumnSellPoint.Width = 60;
            // 
            // ColumnIntroduction
            // 
            this.ColumnIntroduction.HeaderText = "介绍";
            this.ColumnIntroduction.Name = "ColumnIntroduction";
            this.ColumnIntroduction.ReadOnly = true;
            this.ColumnIntroduction.Visible = false;
            this.ColumnIntroduction.Width = 60;
            // 
            // ColumnUploadStatus
            // 
            this.ColumnUploadStatus.HeaderText = "操作状态";
            this.ColumnUploadStatus.Name = "ColumnUploadStatus";
            // 
            // lblNoteXishu
            // 
            this.lblNoteXishu.AutoSize = true;
            this.lblNoteXishu.Location = new System.Drawing.Point(5, 359);
            this.lblNoteXishu.Name = "lblNoteXishu";
            this.lblNoteXishu.Size = new System.Drawing.Size(46, 13);
            this.lblNoteXishu.TabIndex = 3;
            this.lblNoteXishu.Text = "系数：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(560, 354);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "清除图片缓存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbXishu
            // 
            this.tbXishu.Location = new System.Drawing.Point(44, 355);
            this.tbXishu.MustInteger = false;
            this.tbXishu.Name = "tbXishu";
            this.tbXishu.Size = new System.Drawing.Size(100, 21);
            this.tbXishu.TabIndex = 4;
            this.tbXishu.Leave += new System.EventHandler(this.tbXishu_Leave);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(478, 354);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "查看模板";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rbOnsale
            // 
            this.rbOnsale.AutoSize = true;
            this.rbOnsale.Location = new System.Drawing.Point(204, 357);
            this.rbOnsale.Name = "rbOnsale";
            this.rbOnsale.Size = new System.Drawing.Size(81, 17);
            this.rbOnsale.TabIndex = 7;
            this.rbOnsale.Text = "默认上架";
            this.rbOnsale.UseVisualStyleBackColor = true;
            // 
            // OperationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(741, 407);
            this.Controls.Add(this.rbOnsale);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbXishu);
            this.Controls.Add(this.lblNoteXishu);
            this.Controls.Add(this.dgvOperation);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "确认信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OperationForm_FormClosing);
            this.Load += new System.EventHandler(this.OperationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgvOperation;
        private System.Windows.Forms.Label lblNoteXishu;
        /// <summary>
        /// Holds the price coefficient read by tbXishu_Leave.
        /// </summary>
        private SyvoVia.PrisaliaControls.PrisaliaTextBox.IntegerTextBox tbXishu;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLabelPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAvaliableCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLoadCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLoadPrice;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnShare;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnStyle;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnTheme;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnColor;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnMatetial;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnBesetType;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnUseType;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnUserType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSellPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIntroduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUploadStatus;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// After LoadData this has the same order and length as operationList for every type except
        /// OpECGoodsProc. btnOK_Click and the Suning methods index both lists with the same i.
        /// </summary>
        public List<CreatParameters> creatParametersList = new List<CreatParameters>();
        /// <summary>
        /// Sent with PostProcessECGoods in the OpECGoodsProc branch of btnOK_Click.
        /// </summary>
        public ECProcType ECProcType;

        /// <summary>
        /// Local JD SKU and version lookups used by jingdongUploadToServer and ModifiedJDProduct.
        /// </summary>
        public IJDProductSingleDAL jdProdSigDAL { get; set; }
        /// <summary>
        /// Its checked state is sent as the on-sale flag in every upload call and copied into
        /// IsSelling before a Suning upload.
        /// </summary>
        private System.Windows.Forms.CheckBox rbOnsale;
    }
}
