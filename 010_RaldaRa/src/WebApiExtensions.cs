/*
 * Converts goods views to entities, packs a request object into URL parameters with an MD5 check
 * value, turns an HTTP request task into a typed response, and loads a product and its photo bytes
 * for upload. GetResponse always leaves a non-null response object in t and reports success
 * through its return value. Only successfully parsed responses are passed to
 * PrisaliaWebAPI.RaiseResBack. UploadEntity loads its Product lazily from the database using
 * ModelType and GoodsID. ImageCount reads that product's image list, and Images uses it to read
 * each photo from disk once and cache the result.
 */
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using PriviTra.Common;
using GZip = ZipLib.GZip;
using Util = PriviTra;
namespace RaldaRa
{
    public static class WebApiExtensions
    {

        /// <summary>
        /// A null list yields an empty list rather than null, so callers can enumerate the result
        /// without a null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ELRANOGoodsBase> ConvertToELRANOGoodsList(this List<ELRANOGoodsView> view)
        {
            if (view != null)
            {
                return view.Select(o => o.ConvertToELRANOGoods()).ToList();
            }
            else
                return new List<ELRANOGoodsBase>();
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of data and returns the uppercase hex digest without separators;
        /// BitConverter yields pairs like "9E-10-7D", and joining the pieces split on '-' gives
        /// "9E107D".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CalcMd5(string data)
        {
            System.Security.Cryptography.MD5 cl = new System.Security.Cryptography.MD5CryptoServiceProvider();
            string str = string.Concat(BitConverter.ToString(cl.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data))).Split('-'));
            return str;
        }

        /// <summary>
        /// Serializes gr to JSON, gzips it into a string, and URL-encodes that string for data. The
        /// integrity hash is taken from the compressed text before URL encoding, not from the
        /// encoded data value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateUrlParams<T>(this T gr, out string data, out string integrity) where T : WebApiBase
        {
            var json = JsonConvert.SerializeObject(gr);
            var compressed = GZip.Compress(json);
            data = HttpUtility.UrlEncode(compressed);
            integrity = CalcMd5(compressed);
        }

        /// <summary>
        /// Blocks up to 10 seconds for the request, reads the body as T, and returns true only when
        /// a non-null body was parsed. The outtime values only affect logging; the first one, when
        /// present, is printed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetResponse<T>(this Task<HttpResponseMessage> task, out T t, params int[] outtime) where T : ELRANOResponse , new()
        {
            DateTime start = DateTime.Now;
            // Frame 1 is the caller, so the log lines name the calling type and method rather than
            // GetResponse.
            StackTrace st = new StackTrace();
            var me = st.GetFrame(1).GetMethod();
            var myname = me.ReflectedType.Name;
            if (outtime != null && outtime.Count() > 0)
                Console.WriteLine("具体超时时间：" + outtime[0]);
            // t starts as a fresh T so every failure path can set Success, Message and ErrorCode
            // on a non-null object.
            t = new T();
            try
            {


                // Wait does not cancel the request, so on timeout the task keeps running while the
                // else branch fills in a timeout failure.
                if (task.Wait(10000))
                {
                    try
                    {
                        // The .Result calls block. A failed read, or a null body turned into an
                        // exception just below, ends in the inner general catch, which copies the
                        // exception message into t.Message.
                        var res = task.Result.Content.ReadAsAsync<T>().Result;
                        if (res == null)
                            throw new InvalidOperationException("Empty response body.");
                        t = res;
                        Console.WriteLine("[Method End]{0}.{1}  RESULT : {2} {3} {4}  Cost TIME: {5}", myname, me.Name, t.Success, t.Message, t.ErrorCode, (DateTime.Now - start).TotalSeconds);
                        PrisaliaWebAPI.RaiseResBack(t);
                        return true;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        // On a thread abort t is left as it is, still holding the fresh T's
                        // default values.
                        Console.WriteLine("[Method Abort] : 调用[ 中止 ]取消！");
                        return false;
                    }
                    catch (Exception eee)
                    {
                        Console.WriteLine("[Method Exception] :" + eee.ToString());
                        t.Success = false;
                        t.Message = eee.Message;
                        return false;
                    }
                }
                else
                {
                    t.Message = "请求超时！";
                    t.Success = false;
                    t.ErrorCode = enumErrorCode.操作失败;
                    return false;
                }
            }
            catch (Exception e)
            {
                // Reached when waiting itself throws, such as an AggregateException from a faulted
                // request. The user then gets a generic retry message.
                Console.WriteLine("[Method Error]:{0}.{1}{2}", myname, me.Name, e.ToString());
                t.Message = "请求出错，请稍后再试或重启云商宝客户端！";
                t.ErrorCode = enumErrorCode.操作失败;
                t.Success = false;
                return false;
            }
        }
    }


    /// <summary>
    /// One goods item prepared for upload. The constructor sets GoodsID and ModelType, which
    /// Product and Images derive everything else from.
    /// </summary>
    public class UploadEntity
    {
        /// <summary>
        /// Copy of the product's image list, refreshed whenever Product is loaded from the database
        /// or assigned.
        /// </summary>
        private string ImagesString = "";

        public UploadEntity(string goodsid, enumModelType modeltype)
        {
            GoodsID = goodsid;
            ModelType = modeltype;
        }

        /// <summary>
        /// Returns Product.GetImgs(), the list that GetGoodsImagesAndID splits on commas. Reading
        /// it may open a database session on first access.
        /// </summary>
        public string ImageCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Product.GetImgs();
            }
        }

        private enumModelType _ModelType;

        public enumModelType ModelType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModelType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModelType = value; }
        }

        private string _GoodsID;

        public string GoodsID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GoodsID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _GoodsID = value; }
        }

        private UploadType _UType;

        public UploadType UType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _UType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _UType = value; }
        }


        private ELRANOGoodsBase goods;

        public ELRANOGoodsBase OldGoods
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return goods; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { goods = value; }
        }

        private ELRANOGoodsBase _Product;

        public ELRANOGoodsBase Product
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The query runs only while _Product is null. A found product is therefore kept
                // for the instance, while a missing one is queried again on every read.
                if (_Product == null)
                {
                    using (var session = Util.MyNHibernateUtil.GetSessionFactory().OpenSession())
                    {
                        // The model type chooses the table, and every query is also limited to the
                        // current shop's number. A type not listed here leaves _Product null.
                        switch (ModelType)
                        {
                            case enumModelType.ELRANOGoods:
                                _Product = session.QueryOver<ELRANOGoods>().Where(o => o.GoodsShopNumber == Util.ShopInf.AccountInfo.ShopNumber && o.ID == this.GoodsID).SingleOrDefault();
                                break;
                            case enumModelType.ELRANODiamond:
                                _Product = session.QueryOver<ELRANODiamond>().Where(o => o.GoodsShopNumber == Util.ShopInf.AccountInfo.ShopNumber && o.ID == this.GoodsID).SingleOrDefault();
                                break;
                            case enumModelType.ELRANOMetal:
                                _Product = session.QueryOver<ELRANOMetal>().Where(o => o.GoodsShopNumber == Util.ShopInf.AccountInfo.ShopNumber && o.ID == this.GoodsID).SingleOrDefault();
                                break;
                        }

                        if (_Product != null)
                        {
                            ImagesString = _Product.GetImgs();
                        }
                    }
                }
                return _Product;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Assigning refreshes ImagesString, but an already cached Images dictionary is not
                // cleared.
                _Product = value;
                ImagesString = value.GetImgs();
            }
        }

        private Dictionary<string, byte[]> _Images;

        /// <summary>
        /// Reads all image files on first access and caches them. Assigning any value, even a
        /// dictionary, only clears the cache, so the next read loads from disk again.
        /// </summary>
        public Dictionary<string, byte[]> Images
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Images == null)
                {
                    _Images = GetGoodsImagesAndID(GoodsID, ImageCount);
                }
                return _Images;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Images = null;
            }
        }


        /// <summary>
        /// Keys are GoodsID plus each list entry, and each file path is the entry plus ".jpg". For
        /// GoodsID G and list "1,2", the keys are G1, G2, G1_Thumbnail.jpg and G2_Thumbnail.jpg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, byte[]> GetGoodsImagesAndID(string GoodsID, string ImageCount)
        {
            var arrays = new List<string>();
            var rtn = new Dictionary<string, byte[]>();
            // GoodsID must be at least 8 characters long. Its 7th and 8th characters pick a
            // two-level folder, so "ABCDEF12XY" is read from Assets/prisalia/uploadimg/1/2/ABCDEF12XY
            // under the application folder, where PriviTra.LocalImage keeps the goods' photos.
            string basedirtemp = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets/prisalia/uploadimg/" + GoodsID[6] + "/" + GoodsID[7] + "/" + GoodsID);
            // A goods item without an image folder yields an empty dictionary.
            if (!System.IO.Directory.Exists(basedirtemp))
            {
                return rtn;
            }
            arrays.AddRange(ImageCount.Split(',').ToArray());
            // Full-image names come first, then a thumbnail entry for every name except 110.jpg.
            arrays.AddRange(ImageCount.Split(',').Where(o => o != "110.jpg").Select(o => o + "_Thumbnail.jpg"));
            // Counts consecutive IO failures on the same entry. That entry is retried after 50 ms,
            // and after 11 failures in a row the images read so far are returned. A duplicate name
            // makes Add throw ArgumentException, which is not caught here.
            int fault = 0;
            int index = 0;
            while (index < arrays.Count)
            {
                var fullpath = System.IO.Path.Combine(basedirtemp, arrays[index] + ".jpg");
                try
                {
                    rtn.Add(GoodsID + arrays[index], GetImageByteArray(fullpath));
                    index++;
                    fault = 0;
                }
                catch (System.IO.IOException e)
                {
                    fault++;
                    if (fault > 10)
                    {
                        return rtn;
                    }
                    Console.WriteLine("getimageerror:{0}..{1}", fullpath, e.Message);
                    System.Threading.Thread.Sleep(50);
                    continue;
                }
            }
            return rtn;
        }


        /// <summary>
        /// Returns the file's bytes through EncryptFile.ReadImageBytes when the file exists;
        /// otherwise it falls back to a related thumbnail. When nothing matches, it returns the
        /// one-byte array {0x1} rather than null or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] GetImageByteArray(string pf)
        {
            if (System.IO.File.Exists(pf))
                return EncryptFile.ReadImageBytes(pf);
            else if (pf.EndsWith("_Thumbnail"))
            {
                var nn = pf.TrimEnd("_Thumbnail".ToArray()) + ".jpg";
                return EncryptFile.ReadImageBytes(nn);
            }
            else if (pf.EndsWith(".jpg"))
            {
                // When a .jpg is missing but its _Thumbnail.jpg exists, that file is scaled and
                // returned as JPEG bytes.
                var sss = pf.TrimEnd(".jpg".ToArray()) + "_Thumbnail.jpg";
                if (System.IO.File.Exists(sss))
                {
                    // File.Open with only a FileMode opens for read-write with no sharing. If
                    // another process holds the file, the IOException it throws is retried by
                    // GetGoodsImagesAndID.
                    var ofs = System.IO.File.Open(sss, System.IO.FileMode.Open);
                    ofs.Position = 0;
                    var image = System.Drawing.Image.FromStream(ofs);
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    // GetThumbnailImage stretches to exactly 200x200 whatever the source aspect
                    // ratio. The null callback and empty IntPtr are values the API requires and
                    // does not use.
                    image.GetThumbnailImage(200, 200, null, new System.IntPtr())
                       .Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ofs.Dispose();
                    image.Dispose();
                    var bbb = ms.ToArray();
                    ms.Dispose();
                    return bbb;
                }
            }
            return new byte[] { 0x1 };
        }


    }
}
