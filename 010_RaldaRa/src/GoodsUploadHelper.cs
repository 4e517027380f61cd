/*
 * Runs a background pipeline that uploads goods records and their images. Callers hand
 * UploadEntity items to Put; a dispatch task routes each one by UType into one of four queues, and
 * a worker per queue drains it, pushing image bytes to object storage buckets and goods data to a
 * web API. One ManualResetEvent gates every loop, so losing the network pauses the work and
 * reconnecting resumes it, while a cancellation token ends the loops for good. IDs whose API call
 * fails are kept in a bag; a retry task, once the queues are idle, re-queues pending database rows
 * that are not in that bag as inserts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Util = PriviTra;

namespace RaldaRa
{
    public class GoodsUploadHelper
    {
        /// <summary>
        /// The add accessor replaces the handler instead of combining it, so only the last
        /// subscriber gets callbacks. Any remove clears the handler, whichever delegate is passed.
        /// The arguments are the API success flag, its message and the product.
        /// </summary>
        Action<bool, string, ELRANO.Model.ELRANOModel.ELRANOGoodsBase> _onFailedOrSuccess;
        public event Action<bool, string, ELRANO.Model.ELRANOModel.ELRANOGoodsBase> OnFailedOrSuccess
        {
            add { _onFailedOrSuccess = value; }
            remove { _onFailedOrSuccess = null; }
        }
        /// <summary>
        /// Created on first access to CurrentTask. Kill sets it back to null, so the next access
        /// builds a new helper with new tasks and queues.
        /// </summary>
        static GoodsUploadHelper _currentTask;
        public static GoodsUploadHelper CurrentTask
        {
            get
            {
                if (_currentTask == null)
                {
                    _currentTask = new GoodsUploadHelper();
                }
                return _currentTask;
            }
        }

        public static int Threshold = 100;
        /// <summary>
        /// These six long-running loops are built and started in the constructor and share one
        /// cancellation token.
        /// </summary>
        Task _inserttask, _updatetexttask, _updateimagetask, _updatecounttask, _faileduploadtask, _producttask;
        System.Threading.CancellationTokenSource _taskcancel;
        string addnetproc = ConstHelper.AddNetProc;
        /// <summary>
        /// _taskqueue is the intake that Put fills. DispatchTask is the only code that feeds the
        /// other four queues.
        /// </summary>
        ConcurrentQueue<UploadEntity> _insertqueue, _updatetextqueue, _updateimagequeue, _updatecountQueue, _taskqueue;
        /// <summary>
        /// One hash instance is shared by every thread that uploads images, so PutToBucket locks on
        /// it around each hash.
        /// </summary>
        static MD5 _md5 = new MD5CryptoServiceProvider();
        /// <summary>
        /// Signalled means run and reset means pause. Every loop blocks in WaitAny on this event
        /// and the token's wait handle.
        /// </summary>
        ManualResetEvent _end;
        string _fileroot = ConstHelper.FileRoot;
        /// <summary>
        /// Holds IDs whose create or update call failed since the last ReStart. The retry task
        /// skips these IDs.
        /// </summary>
        ConcurrentBag<string> _failedupload;
        /// <summary>
        /// Volatile so the retry thread, through CanEnqueue, sees the insert worker's busy flag
        /// without stale reads.
        /// </summary>
        volatile bool _inserting;

        /// <summary>
        /// True only when the dispatch queue and all four worker queues are empty and no insert is
        /// in progress; the retry task waits on this so it never re-queues records while earlier
        /// work is still queued.
        /// </summary>
        public bool CanEnqueue => _taskqueue.Count == 0 && _insertqueue.Count == 0 && !_inserting && _updatetextqueue.Count == 0 && _updatecountQueue.Count == 0 && _updateimagequeue.Count == 0;

        /// <summary>
        /// The constructor registers for network changes, creates and starts all six tasks, then
        /// opens or closes the gate according to the current network state.
        /// </summary>
        private GoodsUploadHelper()
        {
            _insertqueue = new ConcurrentQueue<UploadEntity>();
            _updatecountQueue = new ConcurrentQueue<UploadEntity>();
            _updateimagequeue = new ConcurrentQueue<UploadEntity>();
            _updatetextqueue = new ConcurrentQueue<UploadEntity>();
            _taskqueue = new ConcurrentQueue<UploadEntity>();
            _end = new ManualResetEvent(false);
            _failedupload = new ConcurrentBag<string>();
            _taskcancel = new CancellationTokenSource();
            var cancel = _taskcancel.Token;
            // NetworkShowed is registered under the addnetproc name, so each network change pauses
            // or resumes every loop.
            Util.SystemService.AddNetChangeProc(addnetproc, NetworkShowed);
            // The token is passed twice: as the state object, which each loop casts back to a
            // CancellationToken, and as the task's own cancellation token.
            _producttask = new Task(DispatchTask, cancel, _taskcancel.Token);
            _faileduploadtask = new Task(TheActualFailedUpload, cancel, _taskcancel.Token);
            _updatetexttask = new Task(TheActualUpdateText, cancel, _taskcancel.Token);
            _inserttask = new Task(TheActualInsertGoods, cancel, _taskcancel.Token);
            _updatecounttask = new Task(TheActualUpdateCount, cancel, _taskcancel.Token);
            _updateimagetask = new Task(TheActualUpdateImage, cancel, _taskcancel.Token);
            _producttask.Start();
            _faileduploadtask.Start();
            _updatetexttask.Start();
            _inserttask.Start();
            _updatecounttask.Start();
            _updateimagetask.Start();
            if (Util.SystemService.NetworkIsOk())
            {
                ReStart();
            }
            else
            {
                Pause();
            }
        }
        /// <summary>
        /// 恢复任务		
        /// </summary>
        public void ReStart()
        {
           Console.WriteLine(ConstHelper.RestartTask);
           // A fresh bag makes IDs that failed before, such as during an outage, eligible for the
           // retry task again.
           _failedupload = new ConcurrentBag<string>();
            // Setting the event releases every loop that is blocked in WaitAny.
            _end.Set();
        }

        /// <summary>
        /// 暂停任务
        /// </summary>
        public void Pause()
        {
            Console.WriteLine(ConstHelper.PauseTask);
           // Workers finish the item they hold and then block at their next WaitAny.
           _end.Reset();
        }
        /// <summary>
        /// 杀死任务
        /// </summary>
        public void Kill()
        {
           Console.WriteLine(ConstHelper.KillTask);
            // Cancelling signals t.WaitHandle, and ReStart also opens the gate. Either way the
            // loops wake and see IsCancellationRequested.
            _taskcancel.Cancel();
           ReStart();
            try
            {
                // Only the four workers and the retry task are awaited here; the dispatch task is
                // not. A task that ends cancelled or faulted shows up as an AggregateException,
                // which is ignored.
                Task.WaitAll(_faileduploadtask, _updatecounttask, _updatetexttask, _updateimagetask, _inserttask);
            }
            catch (AggregateException)
            {
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
           _currentTask = null;
        }

        /// <summary>
        /// This only enqueues the entity. Routing by UType happens later, on the dispatch task.
        /// </summary>
        public void Put(UploadEntity ue)
        {
           _taskqueue.Enqueue(ue);
        }

        /// <summary>
        /// Insert worker. For each entity it uploads every image, then calls CreateGoods. On
        /// success it deletes the pending database row; on failure it records the ID for the retry
        /// task.
        /// </summary>
        private void TheActualInsertGoods(object o)
        {
            while (true)
            {
                try
                {
                    // Cleared at the top of each pass, so CanEnqueue treats the insert worker as
                    // idle while it waits on the gate or sleeps.
                    _inserting = false;
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] {_end, t.WaitHandle});
                    // WaitAny returns the lowest signalled index. With the gate open and the token
                    // cancelled it returns 0, and the IsCancellationRequested check catches that
                    // case.
                    if (index == 1 || t.IsCancellationRequested)//不允许接收新的请求
                    {
                        break;
                    }
                    if (_insertqueue.Count > 0)
                    {
                        UploadEntity ue = null;
                        // Set before dequeuing, so the item counts as in progress even after the
                        // queue reads empty.
                        _inserting = true;
                        if (!_insertqueue.TryDequeue(out ue))
                        {
                            continue;
                        }
                        var _product = ue.Product;
                        // A missing product is logged and skipped without being recorded as
                        // failed, so the retry task can pick up its pending row again on a later
                        // pass.
                        if (_product == null)
                        {
                            Console.WriteLine(ConstHelper.NoSuchGoodsID, ue.GoodsID);
                            continue;
                        }
                        // Only the insert path prefixes the image path with _fileroot. The image
                        // and count workers pass GetImgs() unchanged.
                        var dict = UploadEntity.GetGoodsImagesAndID(_product.GetID(), _fileroot + _product.GetImgs());
                        if (dict == null)
                        {
                            Console.WriteLine(ConstHelper.NOGoodsImage, ue.GoodsID);
                            continue;
                        }
                        // If any image fails, nothing is recorded and no callback fires; the
                        // pending row stays in the database and the retry task picks it up.
                        var success = SetGoodsImagesWithID(dict);
                        if (success)
                        {
                            var response = PrisaliaWebAPI.Stock.CreateGoods(_product, _product.ModelType(), Util.ShopInf.AccountInfo.UUID);
                            Console.WriteLine(ConstHelper.CreateGoodsFinished, _product.GetID(), response.Message, response.Success);
                            if (response.Success)
                            {
                                using (var session = Util.MyNHibernateUtil.GetSessionFactory().OpenSession())
                                {
                                    using (var trans = session.BeginTransaction())
                                    {
                                        try
                                        {
                                            // Deletes the pending row for this GoodsID inside a
                                            // transaction. On an exception the transaction is
                                            // rolled back and the row stays, so the retry task
                                            // will insert the item again.
                                            var result = session.CreateSQLQuery(ConstHelper.DELETESQL).SetString("id", ue.GoodsID).ExecuteUpdate();
                                            trans.Commit();
                                            Console.WriteLine(ConstHelper.CreateGoodsFinished2, _product.GetID(), result);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine(ConstHelper.CreateGoodsFinished3, _product.GetID(), ex.Message);
                                            trans.Rollback();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //failed
                                if (!_failedupload.Contains(_product.GetID()))
                                {
                                    _failedupload.Add(_product.GetID());
                                }
                            }
                            // The callback fires for both outcomes of CreateGoods, but only when
                            // the image upload succeeded.
                            _onFailedOrSuccess?.Invoke(response.Success, response.Message, _product);
                        }
                    }
                    else
                    {
                        // Polls once a second while the queue is empty.
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.ExceptionError, ex.Message);
                    Util.LogHelper.WriteLog(new[] {ConstHelper.ExceptionError, GetType().Name, ex.Message});
                }
            }
        }
        /// <summary>
        /// Text worker. It runs the same gate, dequeue and one-second poll cycle as the insert
        /// worker, and passes each entity to UpdateGoodsText.
        /// </summary>
        private void TheActualUpdateText(object o)
        {
            while (true)
            {
                try
                {
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] {_end, t.WaitHandle});
                    if (index == 1 || t.IsCancellationRequested) //不允许接收新的请求
                    {
                        break;
                    }
                    if (_updatetextqueue.Count > 0)
                    {
                        UploadEntity ue = null;
                        if (_updatetextqueue.TryDequeue(out ue))
                        {
                            UpdateGoodsText(ue);
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.ExceptionError2, ex.Message);
                    Util.LogHelper.WriteLog(new[] {ConstHelper.ExceptionErrorLog2, GetType().Name, ex.Message});
                }
            };
            
        }

        /// <summary>
        /// Count worker. It follows the same loop pattern and hands each entity to
        /// UpdateImageCount, which re-queues it for a text update.
        /// </summary>
        private void TheActualUpdateCount(object o)
        {
            while (true)
            {
                try
                {
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] {_end, t.WaitHandle});
                    if (index == 1 || t.IsCancellationRequested) //不允许接收新的请求
                    {
                        break;
                    }
                    if (_updatecountQueue.Count > 0)
                    {
                        UploadEntity ue = null;
                        if (_updatecountQueue.TryDequeue(out ue))
                        {
                            UpdateImageCount(ue);
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.ExceptionError3, ex.Message);
                    Util.LogHelper.WriteLog(new[] {ConstHelper.ExceptionErrorLog3, GetType().Name, ex.Message});
                }
            };
            
        }

        /// <summary>
        /// Image worker. It follows the same loop pattern and hands each entity to
        /// TheActualUpdateImages.
        /// </summary>
        private void TheActualUpdateImage(object o)
        {
            while (true)
            {
                try
                {
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] {_end, t.WaitHandle});
                    if (index == 1 || t.IsCancellationRequested) //不允许接收新的请求
                    {
                        break;
                    }
                    if (_updateimagequeue.Count > 0)
                    {
                        UploadEntity ue = null;
                        if (_updateimagequeue.TryDequeue(out ue))
                        {
                            TheActualUpdateImages(ue);
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.ExceptionError4, ex.Message);
                    Util.LogHelper.WriteLog(new[] {ConstHelper.ExceptionErrorLog4, GetType().Name, ex.Message});
                }
            };
            
        }

        /// <summary>
        /// Uploads the product's images keyed by ue.GoodsID. The result is only logged: no callback
        /// fires and no failure is recorded.
        /// </summary>
        private void TheActualUpdateImages(UploadEntity ue)
        {
            var _product = ue.Product;
            if (_product == null)
            {
                Console.WriteLine(ConstHelper.NoSuchGoodsID4, ue.GoodsID);
                return;
            }
            var dict = UploadEntity.GetGoodsImagesAndID(ue.GoodsID, _product.GetImgs());
            if (dict == null)
            {
                Console.WriteLine(ConstHelper.NOGoodsImage3, ue.GoodsID);
                return;
            }
            var success = SetGoodsImagesWithID(dict);
            if (success)
            {
                Console.WriteLine(ConstHelper.ImageUploadFinished, ue.GoodsID);
            }
        }

        /// <summary>
        /// Moves entities from the intake queue to the per-kind queues. Routing on this single
        /// thread keeps Put cheap for callers.
        /// </summary>
        private void DispatchTask(object o)
        {
            while (true)
            {
                try
                {
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] {_end, t.WaitHandle});
                    if (index == 1 || t.IsCancellationRequested) //不允许接收新的请求
                    {
                        break;
                    }
                    if (_taskqueue.Count > 0)
                    {
                        UploadEntity ue = null;
                        if (_taskqueue.TryDequeue(out ue))
                        {
                            // A UType that matches none of the four cases is dequeued and dropped.
                            switch (ue.UType)
                            {
                                case UploadType.TextChanged:
                                    _updatetextqueue.Enqueue(ue);
                                    break;
                                case UploadType.ImageChanged:
                                    _updateimagequeue.Enqueue(ue);
                                    break;
                                case UploadType.ImageCountChanged:
                                    _updatecountQueue.Enqueue(ue);
                                    break;
                                case UploadType.Insert:
                                    _insertqueue.Enqueue(ue);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.ExceptionError5, ex.Message);
                    Util.LogHelper.WriteLog(new[] {ConstHelper.ExceptionErrorLog5, GetType().Name, ex.Message});
                }
            };
           
        }

        /// <summary>
        /// Sends the text changes through UpdateGoods, reports the outcome through the callback,
        /// and records the ID when the call fails.
        /// </summary>
        private void UpdateGoodsText(UploadEntity ue)
        {
            var product = ue.Product;
            if (product == null)
            {
                Console.WriteLine(ConstHelper.NoSuchGoodsID3, ue.GoodsID);
                return;
            }
            // A missing OldGoods is replaced with an empty ELRANOGoods, so the API always receives
            // a non-null previous version.
            if(ue.OldGoods == null)
                ue.OldGoods = new ELRANO.Model.ELRANOModel.ELRANOGoods();
            var response = PrisaliaWebAPI.Stock.UpdateGoods(ue.Product.GetID(), ue.OldGoods, ue.Product, Util.ShopInf.AccountInfo.UUID);
            // The callback runs before the result is logged.
            if (_onFailedOrSuccess != null)
            {
                _onFailedOrSuccess(response.Success, response.Message, product);
            }
            Console.WriteLine(ConstHelper.UpdateItemFinised, ue.GoodsID, response.Success, response.Message);
            if (!response.Success)
            {
                if (!_failedupload.Contains(product.GetID()))
                {
                    _failedupload.Add(product.GetID());
                }
            }
        }
        /// <summary>
        /// Uploads the images, then turns the same entity into a text update. For example, an
        /// ImageCountChanged entity has its images uploaded, becomes TextChanged, goes back through
        /// Put and dispatch, and ends in UpdateGoodsText. If the images fail, no text update
        /// follows.
        /// </summary>
        private void UpdateImageCount(UploadEntity ue)
        {
            var product = ue.Product;
            if (product == null)
            {
                Console.WriteLine(ConstHelper.NoSuchGoodsID2, ue.GoodsID);
                return;
            }
            var dict = UploadEntity.GetGoodsImagesAndID(product.GetID(), product.GetImgs());
            if (dict == null)
            {
                Console.WriteLine(ConstHelper.NOGoodsImage2, ue.GoodsID);
                return;
            }
            var success = SetGoodsImagesWithID(dict);
            if (success)
            {
                Console.WriteLine(ConstHelper.TextUploadFinished, ue.GoodsID);
                ue.UType = UploadType.TextChanged;
                Put(ue);
            }
        }

       
        /// <summary>
        /// Uploads one object with a metadata header carrying imageid. It checks the returned ETag
        /// against the MD5 of the content, then reads the metadata back and checks the
        /// ConstHelper.ActiveEtagKey entry. It returns Continue on success, Wait for transient
        /// service errors, and ReturnFalse otherwise.
        /// </summary>
        public static enumNextToDo PutToBucket(string bucketname, string imageid, byte[] content)
        {
            try
            {
                var activeEtag = "x-oss-meta-prn";
                using (System.IO.MemoryStream fileStream = new System.IO.MemoryStream())
                {
                    fileStream.Write(content, 0, content.Length);
                    // Rewinds after writing, so PutObject reads the content from the start.
                    fileStream.Position = 0;

                    Aliyun.OpenServices.OpenStorageService.ObjectMetadata meta = new Aliyun.OpenServices.OpenStorageService.ObjectMetadata();
                    meta.AddHeader(activeEtag, imageid);
                    var res = Util.ShopInf.oss.PutObject(bucketname, imageid, fileStream, meta);
                    string md5s;
                    lock (_md5)
                    {
                        // BitConverter yields uppercase pairs such as "9E-10-..."; removing the
                        // hyphens gives a 32-character uppercase hex string. ToArray ignores
                        // Position, so the hash covers the whole content even after the upload has
                        // read the stream.
                        md5s = string.Concat(BitConverter.ToString(_md5.ComputeHash(fileStream.ToArray())).Split('-'));
                    }
                    // The comparison is an exact, case-sensitive string match against the ETag.
                    if (res.ETag != md5s)
                    {
                        Console.WriteLine(ConstHelper.UploadGoodsImageFailed,imageid, ConstHelper.md5error);
                        return enumNextToDo.ReturnFalse;
                    }
                }
                {
                    Aliyun.OpenServices.OpenStorageService.ObjectMetadata matedata = new Aliyun.OpenServices.OpenStorageService.ObjectMetadata();
                    matedata = Util.ShopInf.oss.GetObjectMetadata(bucketname, imageid);
                    {
                        var dict = matedata.UserMetadata;
                        // Fails when the metadata is missing, empty, lacks the key, or holds a
                        // different ID.
                        if (dict == null || dict.Count == 0 || !dict.ContainsKey(ConstHelper.ActiveEtagKey) || dict[ConstHelper.ActiveEtagKey] != imageid)
                        {
                            Console.WriteLine(ConstHelper.UploadGoodsImageFailed,imageid, ConstHelper.uploaderror);
                            return enumNextToDo.ReturnFalse;
                        }
                    }
                }
            }
            catch (Aliyun.OpenServices.OpenStorageService.OssException ex)
            {
                Console.WriteLine(ConstHelper.UploadGoodsImageFailed,imageid,ex.ErrorCode);
                // Other OSS error codes are treated as failure.
                switch (ex.ErrorCode)
                {
                    case "NoSuchBucket":
                        return enumNextToDo.ReturnFalse;
                    // These two codes count as transient: after 50 ms the caller is told to retry
                    // the same key.
                    case "ServiceUnavailable":
                    case "InternalError":
                        Thread.Sleep(50);
                        return enumNextToDo.Wait;
                    default:
                        return enumNextToDo.ReturnFalse;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ConstHelper.UploadGoodsImageFailed,imageid, ex.Message);
                return enumNextToDo.ReturnFalse;
            }
            return enumNextToDo.Continue;
        }

        /// <summary>
        /// Uploads every entry in key order. Small images go to one bucket and others to another,
        /// depending on the key suffix. Null or empty input returns false.
        /// </summary>
        public static bool SetGoodsImagesWithID(Dictionary<string, byte[]> imageAndId)
        {
            if (imageAndId == null || imageAndId.Count == 0)
            {
                return false;
            }
            var keys = imageAndId.Keys.ToArray();
            // The index advances only on Continue. Wait retries the same key with no retry limit,
            // and ReturnFalse aborts the batch while images already uploaded stay in storage. For
            // example, if the first key gets Wait twice and then Continue, i stays 0 for two
            // passes with 10 ms sleeps and then moves to 1.
            for (int i = 0; i < keys.Length;)
            {
                var bucketname = "";
                if (keys[i].EndsWith(ConstHelper.SMALLIMAGEEND))
                {
                    bucketname = ConstHelper.OSSSIMALLBUCKETNAME;
                }
                else
                {
                    bucketname = ConstHelper.OSSBIGBUCKETNAME;
                }
                var nextToDo = PutToBucket(bucketname, keys[i], imageAndId[keys[i]]);
                switch (nextToDo)
                {
                    case enumNextToDo.Continue:
                    {
                        Console.WriteLine(ConstHelper.ImageUploadFinished2, keys[i], i, imageAndId[keys[i]].Length);
                        i++;
                        break;
                    }
                    case enumNextToDo.Wait:
                    {
                        Thread.Sleep(10);
                        break;
                    }
                    case enumNextToDo.ReturnFalse:
                    {
                        return false;
                    }
                }
            }
            return true;
        }
		/// <summary>
		/// Network-change callback. When the network is up it opens the gate, which also clears the
		/// failure bag; when it is down it closes the gate.
		/// </summary>
		private void NetworkShowed(bool ok)
        {
            if (ok)
            {
                System.Console.WriteLine(ConstHelper.NetworkIsOK);
                ReStart();
            }
            else
            {
                System.Console.WriteLine(ConstHelper.NetworkIsGone);
                Pause();
            }
        }

        /// <summary>
        /// Retry task. When the pipeline is idle and the gate is open, it reloads pending rows and
        /// re-queues them as inserts. Each successful insert deletes its row, which ends that
        /// record's retries.
        /// </summary>
        private void TheActualFailedUpload(object o)
        {
            // This first wait also ends when the token is cancelled.
            while (!CanEnqueue && !((CancellationToken)o).IsCancellationRequested)
            {
                System.Threading.Thread.Sleep(300);
            }
            while(true)
            {
                try
                {
                    // Waiting for idle on every pass keeps it from queuing a second copy of rows
                    // whose earlier retry is still in flight.
                    while (!CanEnqueue && !((CancellationToken)o).IsCancellationRequested)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    // An extra pause after the queues drain, before the gate check and the
                    // database read.
                    System.Threading.Thread.Sleep(2000);
                    var t = (CancellationToken)o;
                    var index = WaitHandle.WaitAny(new[] { _end, t.WaitHandle });
                    if (index == 1 || t.IsCancellationRequested)//不允许接收新的请求
                    {
                        Console.WriteLine(ConstHelper.NotAllowedNewTask);
                        break;
                    }
                    List<ELRANO.Model.ELRANOModel.ELRANOUpdateGoods> fails = null;
                    using (var session = Util.MyNHibernateUtil.GetSessionFactory().OpenSession())
                    {
                        // Loads all pending rows oldest first by OperationDate, then filters in
                        // memory by shop number prefix. For shop number 12, the IDs "12001" and
                        // "1234" both match the prefix.
                        fails = session.QueryOver<ELRANO.Model.ELRANOModel.ELRANOUpdateGoods>().OrderBy(g => g.OperationDate).Asc.List().Where(g => g.GoodsId.StartsWith(Util.ShopInf.AccountInfo.ShopNumber.ToString())).ToList();
                    }
                    // Rows whose IDs failed since the last ReStart are left out, so they wait
                    // until the network comes back.
                    foreach (var id in _failedupload)
                    {
                        if (fails.Any(g => g.GoodsId == id))
                        {
                            fails.RemoveAll(p => p.GoodsId == id);
                        }
                    }
                    if (fails == null || fails.Count == 0)
                    {
                        // With nothing to retry, it waits five seconds before checking again.
                        Thread.Sleep(5000);
                        continue; 
                    }
                    foreach (var kvp in fails)
                    {
                        Console.WriteLine(ConstHelper.TryAganin, kvp.GoodsId);
                        // Every row is re-queued as an Insert, whatever kind of change first
                        // produced it.
                        var ue = new UploadEntity(kvp.GoodsId, kvp.ModelType);
                        ue.UType = UploadType.Insert;
                        Put(ue);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ConstHelper.TryAganin2, ex.Message);
                    Util.LogHelper.WriteLog(new[] { ConstHelper.TryAganinLog, GetType().Name, ex.Message });
                }
            }
        }
    }
}
