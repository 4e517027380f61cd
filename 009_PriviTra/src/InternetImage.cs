/*
 * Stores and fetches product images in Aliyun OSS buckets, with each object keyed by a product ID
 * followed by an image order or suffix. The list upload encodes each image as JPEG and puts it
 * into the bucket. It then checks the upload twice: the local MD5 must match the returned ETag,
 * and the stored "idx" metadata must be read back. Most reads go through the shared static client
 * oc. GetLittleImage and DownloadToDiskCache use ShopInf.oss instead, and cache the downloaded
 * bytes either in MemoryCache.Default for three minutes or as files under a disk cache directory.
 * That directory is created by the static constructor. Most failures are written to the console or
 * LogHelper and turned into null, false or a partial list rather than thrown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Aliyun.OpenServices.OpenStorageService;
using System.Drawing;
using System.Runtime.Caching;
using System.Drawing.Imaging;
using Aliyun.OpenServices;
using System.Security.Cryptography;

namespace PriviTra
{
    /// <summary>
    /// CDN图片管理器
    /// </summary>
    public class InternetImage
    {
        /// <summary>
        /// Holds at most one handler, which GetImageList invokes when it gives up after repeated
        /// non-storage failures.
        /// </summary>
        private Action badInternetConnection;

        /// <summary>
        /// 多次读取图片出错时触发
        /// </summary>
        public event Action BadInternetConnection
        {
            // Adding a handler replaces whatever handler was stored before rather than combining
            // with it.
            add { badInternetConnection = value; }
            // Removing clears the stored handler, whichever handler is passed.
            remove { badInternetConnection = null; }
        }

        public static readonly string accessid = "YOUR_ACCESS_ID";
        public static readonly string accesskey = "YOUR_ACCESS_KEY";
        public static readonly string endpoint = "http://oss-cn-shanghai.aliyuncs.com";
        public static readonly string bucketName = "products";
        public static readonly string bucketNameHD = "YOUR_HD_BUCKET_NAME";

        /// <summary>
        /// Shared by every instance and static method here except the two small-image methods,
        /// which call ShopInf.oss.
        /// </summary>
        public static OssClient oc = new OssClient(endpoint, accessid, accesskey);

        /// <summary>
        /// Entries are stored under the image key plus the suffix "canaccessimage_static", and each
        /// holds the raw downloaded bytes.
        /// </summary>
        private static MemoryCache cache = MemoryCache.Default;
        private static object syncRoot = new object();
        /// <summary>
        /// The root comes from the user-level IMAGE_CACHE_ROOT variable, else the process's (Mono
        /// reads no user-level variables), else the base directory.
        /// </summary>
        private static string diskCachePath = Path.Combine(Environment.GetEnvironmentVariable("IMAGE_CACHE_ROOT", EnvironmentVariableTarget.User) ?? Environment.GetEnvironmentVariable("IMAGE_CACHE_ROOT") ?? AppDomain.CurrentDomain.BaseDirectory, "ImageCache", "Little");
        private static object fileLock = new object();

        /// <summary>
        /// Runs once before first use of the class, so the disk cache folder exists before any file
        /// is opened in it; CreateDirectory also creates the missing parent folders.
        /// </summary>
        static InternetImage()
        {
            if (!Directory.Exists(diskCachePath))
            {
                Directory.CreateDirectory(diskCachePath);
            }
        }

        public InternetImage()
        {
            // oc is a public static field, so it can be set to null from outside; a new instance
            // then rebuilds it from the static settings.
            if (oc == null)
            {
                oc = new OssClient(endpoint, accessid, accesskey);
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="image"></param>
        /// <param name="productID"></param>
        /// <param name="imageOrder"></param>
        /// <returns></returns>
        public bool SetImage(Image image, string productID, int imageOrder)
        {
            try
            {
                // Orders above 9 return false; otherwise the method returns true once the image
                // has been encoded to JPEG in memory. Any failure is logged and rethrown as a new
                // Exception carrying a fixed message.
                if (imageOrder > 9)
                {
                    return false;
                }

                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Jpeg);
                    ms.Position = 0;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(typeof(InternetImage), ex);
                throw new Exception("设置图片出错");
            }
        }

        public bool SetImage(List<Image> imageList, string productID)
        {
            // Null or empty lists, and lists of more than ten images, return false before anything
            // is sent, so order suffixes stay between 0 and 9.
            if (imageList == null || imageList.Count == 0)
            {
                return false;
            }
            if (imageList.Count > 10)
            {
                return false;
            }

            // ValidateKey reads this metadata name back to confirm the upload.
            const string id = "idx";
            for (int i = 0; i < imageList.Count; i++)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    try
                    {
                        imageList[i].Save(ms, ImageFormat.Jpeg);
                        ms.Position = 0;
                        ObjectMetadata metadata = new ObjectMetadata();
                        // The object key and its "idx" value are the same string; for example,
                        // product "P100" at index 3 gives "P1003".
                        metadata.UserMetadata.Add(id, productID + i);
                        // The hash below is taken from ms.ToArray(), which returns the whole
                        // buffer whatever the stream position is. That is why it can run after the
                        // put has read the stream.
                        PutObjectResult result = oc.PutObject(bucketName, productID + i, ms, metadata);
                        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                        // BitConverter.ToString gives uppercase hex joined by dashes, for example
                        // "AB-01-FF", and the split and concat turn this into "AB01FF" for
                        // comparison with the ETag.
                        string hash = string.Concat(BitConverter.ToString(md5.ComputeHash(ms.ToArray())).Split(new char[] { '-' }));
                        // A mismatch stops the loop; images uploaded at earlier indices stay in
                        // the bucket.
                        if (result.ETag != hash)
                        {
                            System.Console.WriteLine("position : " + i + " total count : " + imageList.Count +
                                " 校验码不一致");
                            return false;
                        }

                        // Second check: the object's stored metadata must be readable and must
                        // name this same key.
                        if (!ValidateKey(productID + i))
                        {
                            System.Console.WriteLine("position : " + i + " total count : " + imageList.Count +
                                "验证图片未通过");
                            return false;
                        }

                        System.Console.WriteLine("position : " + i + " total count : " + imageList.Count +
                            "验证图片通过");
                    }
                    catch (OssException ex)
                    {
                        System.Console.WriteLine("position : " + i + " total count : " + imageList.Count +
                            " Failed with error message: " + ex.Message +
                            ", error code: " + ex.ErrorCode);
                        LogHelper.WriteLog(typeof(InternetImage), ex);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 判断图片是否存在
        /// </summary>
        /// <param name="imgid"></param>
        /// <param name="bucketname"></param>
        /// <returns></returns>
        public static bool ImageExists(string imgid, string bucketname)
        {
            // Returns true only when the metadata request succeeds and returns a value. A missing
            // object and any other error both give false.
            try
            {
                ObjectMetadata metadata = new ObjectMetadata();
                metadata = oc.GetObjectMetadata(bucketname, imgid);
                if (metadata != null)
                {
                    return true;
                }
                return false;
            }
            catch (OssException)
            {
                return false;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(imgid + "Failed :" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 验证图片
        /// </summary>
        /// <param name="picID"></param>
        /// <returns></returns>
        public bool ValidateKey(string picID)
        {
            // Any exception in this block, including a failed metadata request or a lookup of
            // "idx" that throws, yields false.
            try
            {
                ObjectMetadata metadata = new ObjectMetadata();
                metadata = oc.GetObjectMetadata(bucketName, picID);
                IDictionary<string, string> userMetadata = metadata.UserMetadata;
                // Metadata with no user entries counts as not validated.
                if (userMetadata != null && userMetadata.Count > 0)
                {
                    if (userMetadata["idx"] == picID)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取小图，html 缓存
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static Image GetLittleImage(string key, bool useDiskCache = false, double expireMinutes = 0)
        {
            // With the disk cache, the key is used directly as a file name under diskCachePath.
            if (useDiskCache)
            {
                string filepath = Path.Combine(diskCachePath, key);
                if (File.Exists(filepath))
                {
                    // An expireMinutes of zero or less means a cached file is used whatever its
                    // age. For example, with 30 and a file created 45 minutes ago, the file is
                    // downloaded again with Truncate.
                    if (expireMinutes > 0)
                    {
                        FileInfo fi = new FileInfo(filepath);
                        double minutes = (DateTime.Now - fi.CreationTime).TotalMinutes;
                        if (minutes > expireMinutes)
                        {
                            return DownloadToDiskCache(key, filepath, FileMode.Truncate);
                        }
                    }
                    // Reads the whole file into memory in 100,000-byte chunks, so the file can be
                    // closed before the image is decoded.
                    var filestream = new FileStream(Path.Combine(diskCachePath, key), FileMode.Open, FileAccess.Read, FileShare.Read);
                    var mem = new MemoryStream();
                    var buff = new byte[100 * 1000];
                    var readcount = filestream.Read(buff, 0, 1000 * 100);
                    while (readcount > 0)
                    {
                        mem.Write(buff, 0, readcount);
                        readcount = filestream.Read(buff, 0, 1000 * 100);
                    }
                    filestream.Dispose();

                    // The memory stream is not disposed, because an Image created by FromStream
                    // needs its stream for as long as the image is used.
                    mem.Position = 0;
                    return Image.FromStream(mem);
                }
                else
                {
                    // A file missing from the disk cache is downloaded and written with
                    // FileMode.Create.
                    return DownloadToDiskCache(key, filepath);
                }
            }
            else
            {
                Image image = null;

                GetObjectRequest req = new GetObjectRequest(bucketName, key);
                byte[] imageBytes = new Byte[1];

                // On a cache miss, the bytes are fetched and added; on a hit, they are served from
                // memory with no request.
                if (cache.Get(key + "canaccessimage_static") == null)
                {
                    using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                    {
                        try
                        {
                            ShopInf.oss.GetObject(req, memStream);//获取图片
                            memStream.Position = 0;
                            imageBytes = memStream.ToArray();
                        }
                        catch (OssException ex)
                        {
                            System.Console.WriteLine("get little image fail : {0}  with error message: {1}", key,
                                ex.ErrorCode);
                            // Storage errors return null and add nothing to the cache, so the next
                            // call tries the download again.
                            return null;
                        }
                    }
                    // Absolute expiry: bytes fetched at minute 0 are served until minute 3,
                    // however often they are read in between.
                    cache.Add(key + "canaccessimage_static", imageBytes, new CacheItemPolicy() { AbsoluteExpiration = new DateTimeOffset(DateTime.Now.AddMinutes(3)) }, null);
                }
                else
                {
                    imageBytes = (byte[])cache.Get(key + "canaccessimage_static");
                }

                try
                {
                    // Each call decodes a fresh Image from the cached bytes. Bytes that cannot be
                    // decoded stay cached and give null until the entry expires.
                    image = Image.FromStream(new System.IO.MemoryStream(imageBytes));
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine("无法查问到图片: {0}  错误信号: {1}", key, ex.Message);
                    return null;
                }

                System.GC.Collect();
                return image;
            }
        }

        /// <summary>
        /// Creates or truncates the cache file and downloads the object into memory. On success it
        /// writes the bytes to the file and returns an image decoded from a separate memory copy.
        /// On a storage error it returns null.
        /// </summary>
        private static Image DownloadToDiskCache(string key, string filepath, FileMode filemode = FileMode.Create)
        {
            GetObjectRequest req = new GetObjectRequest(bucketName, key);
            byte[] imageBytes = new Byte[1];

            // The file is opened before the download. On failure it is disposed and deleted.
            var filestream = new FileStream(System.IO.Path.Combine(diskCachePath, key), filemode, FileAccess.Write, FileShare.Write);

            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                try
                {
                    ShopInf.oss.GetObject(req, memStream);//获取图片
                    memStream.Position = 0;
                    imageBytes = memStream.ToArray();
                }
                catch (OssException ex)
                {
                    System.Console.WriteLine("get little image fail : {0}  with error message: {1}", key,
                        ex.ErrorCode);
                    // The file is closed before it is deleted, so the delete can succeed and no
                    // empty cache file is left.
                    filestream.Dispose();
                    File.Delete(System.IO.Path.Combine(diskCachePath, key));
                    return null;
                }
            }
            filestream.Write(imageBytes, 0, imageBytes.Length);
            filestream.Flush();
            filestream.Dispose();
            // The image is decoded from memory, not from the file, so the cache file is not held
            // open by the returned image.
            MemoryStream memStreamcache = new System.IO.MemoryStream(imageBytes);

            return Image.FromStream(memStreamcache);
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="imageOrder"></param>
        /// <returns></returns>
        public Image GetImage(string productID, string imageOrder)
        {
            try
            {
                Image image = null;

                // The key is the product ID followed by the order text; for example, "P100" and
                // "2" give "P1002".
                GetObjectRequest getObjectRequest = new GetObjectRequest(bucketName, productID + imageOrder);
                using (MemoryStream memStream = new MemoryStream())
                {
                    oc.GetObject(getObjectRequest, memStream);//获取图片
                    memStream.Position = 0;
                    // Decodes from an independent copy so the image stays usable after memStream
                    // is disposed.
                    MemoryStream memStreamcache = new MemoryStream(memStream.ToArray());
                    image = Image.FromStream(memStreamcache);
                    memStream.Dispose();
                    // Tag records which order the image came from, for callers that receive
                    // several images.
                    image.Tag = imageOrder;
                }
                Console.WriteLine("Get productID : {0} image order : {1}  ok", productID, imageOrder);
                return image;
            }
            catch (OssException ex)
            {
                // A missing object is told apart from other storage errors only in the console
                // text; both are logged and both return null.
                if (ex.ErrorCode == "NoSuchKey")
                {
                    Console.WriteLine("productID : {0} image order : {1}  NoSuchKey", productID, imageOrder);
                }
                else
                {
                    Console.WriteLine("productID : {0} image order : {1}  fail : {2}", productID, imageOrder, ex.ErrorCode);
                }
                LogHelper.WriteLog(new string[] { "获取图片失败", productID, imageOrder, ex.ErrorCode });
                return null;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("productID : {0} image order : {1}  Failed :{2}", productID, imageOrder, ex.Message);
                LogHelper.WriteLog(new string[] { "获取图片失败", productID, imageOrder, ex.Message });
                return null;
            }
        }

        /// <summary>
        /// 获取指定Id的图片
        /// </summary>
        /// <param name="id"></param>
        public static byte[] GetImageById(string id, string bucketName)
        {
            // On success this placeholder is replaced by the downloaded bytes; on any exception
            // the method returns null.
            byte[] data = new byte[1];
            try
            {
                // Uses the bucketName parameter, which hides the static field of the same name.
                GetObjectRequest getObjectRequest = new GetObjectRequest(bucketName, id);
                using (MemoryStream memStream = new MemoryStream())
                {
                    oc.GetObject(getObjectRequest, memStream);//获取图片
                    memStream.Position = 0;
                    data = memStream.ToArray();
                }
                return data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="imageOrder"></param>
        /// <param name="isHD">是否获取高清数据</param>
        /// <returns></returns>
        public Image GetImage(string productID, string imageOrder, bool isHD)
        {
            try
            {
                Image image = null;

                // The HD object lives in bucketNameHD under the normal key plus ".hd"; for
                // example, "P100" and "2" give "P1002.hd".
                GetObjectRequest getObjectRequest = new GetObjectRequest(bucketNameHD, productID + imageOrder + ".hd");
                using (MemoryStream memStream = new MemoryStream())
                {
                    oc.GetObject(getObjectRequest, memStream);//获取图片
                    memStream.Position = 0;
                    image = System.Drawing.Image.FromStream(memStream);
                    // Repaint draws into a new Bitmap before memStream is disposed, so the
                    // returned image does not depend on that stream.
                    image = Repaint(image);
                    image.Tag = imageOrder;
                }
                System.GC.Collect();
                return image;
            }
            catch (OssException ex)
            {
                if (ex.ErrorCode == "NoSuchKey")
                {
                    Console.WriteLine("productID : {0} image order : {1}  NoSuchKey", productID, imageOrder);
                }
                else
                {
                    Console.WriteLine("productID : {0} image order : {1}  fail : {2}", productID, imageOrder, ex.ErrorCode);
                }
                LogHelper.WriteLog(new string[] { "获取图片失败", productID, imageOrder, ex.ErrorCode });
                return null;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("productID : {0} image order : {1}  Failed :{2}", productID, imageOrder, ex.Message);
                LogHelper.WriteLog(new string[] { "获取图片失败", productID, imageOrder, ex.Message });
                return null;
            }
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="productID"></param>
        /// <param name="imageOrder"></param>
        /// <returns></returns>
        public Image GetMobileImage(string productID, int imageOrder)
        {
            try
            {
                // Orders above 9 return null without any request.
                if (imageOrder > 9)
                {
                    return null;
                }

                Image image = null;
                // Mobile images use the key pattern product ID + "mb" + order; for example, "P100"
                // and 4 give "P100mb4".
                GetObjectRequest getObjectRequest = new GetObjectRequest(bucketName, productID + "mb" + imageOrder);
                using (MemoryStream memStream = new MemoryStream())
                {
                    oc.GetObject(getObjectRequest, memStream);//获取图片
                    memStream.Position = 0;
                    image = System.Drawing.Image.FromStream(new MemoryStream(memStream.ToArray()));
                }
                System.GC.Collect();
                return image;
            }
            catch (OssException ex)
            {
                Console.WriteLine(productID + " get mb pic fail.errorCode:" + ex.ErrorCode + " " + ex.Message);
                LogHelper.WriteLog(typeof(InternetImage), new Exception("oss pics中未找到" + productID + "对应记录" + ex.Message));
                return null;
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(productID + " Failed :" + ex.ToString());
                LogHelper.WriteLog(typeof(InternetImage), new Exception("oss pics中未找到" + productID + "对应记录" + ex.Message));
                return null;
            }
        }

        /// <summary>
        /// 获取imageCount张图片
        /// </summary>
        /// <param name="productID"></param>
        /// <returns></returns>
        public List<Image> GetImageList(string productID, int picsOfCount, out int outofftime, out int nosuchimage)
        {
            outofftime = 0;
            nosuchimage = 0;
            List<Image> imgList = new List<Image>();
            try
            {
                // Counts above ten return an empty list, and both out values stay 0.
                if (picsOfCount > 10)
                {
                    return imgList;
                }

                Image image = null;
                GetObjectRequest getObjectReq = null;
                int timeoutcount = 0;
                int limitrencount = 500;
                int startindex = 0;
                // startindex advances on success or any storage error. Any other error requests the
                // same order again, until more than 500 such failures end the loop.
                while (startindex < picsOfCount)
                {
                    // Orders are requested from 0 up to picsOfCount - 1, one object at a time.
                    getObjectReq = new GetObjectRequest(bucketName, productID + startindex);
                    try
                    {
                        using (MemoryStream memStream = new MemoryStream())
                        {
                            oc.GetObject(getObjectReq, memStream);//获取图片
                            memStream.Position = 0;
                            image = System.Drawing.Image.FromStream(memStream);
                            // Copying into a new Bitmap gives an image that stays usable after
                            // memStream is disposed.
                            imgList.Add(new Bitmap(image));
                        }

                        startindex++;
                    }
                    catch (OssException ex)
                    {
                        // Missing objects are counted in nosuchimage. Other storage errors skip
                        // the order without being counted, so they end up in outofftime.
                        if (ex.ErrorCode == "NoSuchKey")
                        {
                            nosuchimage++;
                            startindex++;
                            System.Console.WriteLine("未找到图片productid" + ex.Message);
                        }
                        else
                        {
                            startindex++;
                            System.Console.WriteLine("get image fail : " + ex.ErrorCode);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        timeoutcount++;
                        // Once there have been more than 500 non-OSS failures, the event fires and
                        // the loop stops; the counter is never reset.
                        if (timeoutcount > limitrencount)
                        {
                            if (badInternetConnection != null)
                            {
                                badInternetConnection();
                            }
                            break;
                        }

                        System.Console.WriteLine("get image fail : " + ex.Message);
                        // A 10 ms pause separates retries, so reaching the limit takes at least
                        // 500 pauses, about five seconds of sleeping.
                        System.Threading.Thread.Sleep(10);
                    }
                }

                // Whatever was neither loaded nor missing. For example, with 5 requested, 3 loaded
                // and 1 NoSuchKey, this gives 1. A break after retries at index 2 with 2 loaded
                // gives 5 - 2 - 0 = 3.
                outofftime = picsOfCount - imgList.Count - nosuchimage;
                return imgList;
            }
            catch (OssException ex)
            {
                Console.WriteLine(productID + " get image list fail:" + ex.ErrorCode + " " + ex.Message);
                LogHelper.WriteLog(typeof(InternetImage), new Exception("oss pics中未找到" + productID + "对应记录" + ex.Message));
                return imgList;
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(typeof(InternetImage), new Exception("oss pics中未找到" + productID + "对应记录" + ex.Message));
                return imgList;
            }
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public Image Repaint(Image image)
        {

            // Draws the source at 1:1 into a new Bitmap of the same width and height, using
            // high-quality interpolation, gamma-corrected compositing and antialiasing. The caller
            // still owns the source image.
            using (MemoryStream ms = new MemoryStream())
            {

                Bitmap retBmp = new Bitmap(image.Width, image.Height);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(retBmp))
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    g.DrawImage(image, new System.Drawing.RectangleF(0, 0, image.Width, image.Height), new System.Drawing.RectangleF(0, 0, image.Width, image.Height), System.Drawing.GraphicsUnit.Pixel);
                    g.Dispose();
                }

                // The returned bitmap holds its own pixels, so it stays valid after the source
                // image or its stream is disposed.
                return retBmp;
            }

        }

        #region Exception
        /// <summary>
        /// 在云上找到不到图片触发
        /// 意思是 cdn失效
        /// </summary>
        public class BadInternetConnectionException : System.Exception
        {
            /// <summary>
            /// No code shown here throws this exception.
            /// </summary>
            public BadInternetConnectionException() { }
            public BadInternetConnectionException(string message)
                : base(message)
            { }

        }
        #endregion
    }
}
