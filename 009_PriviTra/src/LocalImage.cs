/*
 * Saves and loads product pictures as files in a per-product folder, and file contents are always
 * read and written through EncryptFile. GetFilePath turns a product ID into that folder and
 * creates it on demand, so every read or write call also makes the folder. Pictures sit in
 * numbered slots named {slot}.jpg (0 to 9, at most ten per call), plus default.jpg and HD files
 * named {slot}.xl, and the list readers tag each image with its slot string. Failures are always
 * logged first, but callers see them differently: the single-image SetImage, GetImage and both
 * GetImageList throw a generic exception, the list SetImage rethrows, and the byte-array SetImage
 * and SetDefaultImage return false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace PriviTra
{
    /// <summary>
    /// Stores each product's pictures under Assets/prisalia/uploadimg/{ID[6]}/{ID[7]}/{ID} below
    /// the application base directory. Every file goes through EncryptFile rather than plain File
    /// IO.
    /// </summary>
    public class LocalImage
    {
        /// <summary>
        /// 获取操作对应商品操作文件路径
        /// </summary>

        private string GetFilePath(string productID)
        {
            try
            {
                // Characters 6 and 7 of the ID pick two folder levels, so the ID needs at least
                // eight characters; for example "ABCDEF12X" gives .../uploadimg/1/2/ABCDEF12X. A
                // shorter or null ID throws, and that lands in the catch below.
                string filepath= AppDomain.CurrentDomain.BaseDirectory + @"Assets/prisalia/uploadimg/" + productID.Substring(6, 1) + @"/" + productID.Substring(7, 1) + @"/" + productID;

                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                return filepath;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                // The caught exception goes only to the log; callers get a new exception with a
                // generic message.
                throw new Exception("获取文件失败");
            }
        }
        /// <summary>
        /// 根据序号设置商品图片
        /// </summary>
        /// <param name="productID">商品编号</param>
        /// <param name="imageOrder">图片序号</param>
        public bool SetImage(Image image, string productID, int imageOrder)
        {
            try
            {
                // Slots run 0 to 9, so an order above 9 returns false before any folder is made;
                // for example order 3 is saved as .../3.jpg.
                if (imageOrder > 9)
                {
                    return false;
                }
                string filepath = GetFilePath(productID);
                PriviTra.Common.EncryptFile.WriteImage(filepath + @"/" + imageOrder + ".jpg", image, ImageFormat.Jpeg);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                throw new Exception("保存文件失败");
            }
        }
        /// <summary>
        /// Writes each image under the name FileName builds from its Tag, so Tag 2 becomes 2.jpg,
        /// Tag "0.xl" stays 0.xl, and a null Tag gives just ".jpg". Null or empty lists and lists
        /// of more than ten return false without writing. An exception is logged and rethrown, and
        /// files written before it stay on disk.
        /// </summary>
        public bool SetImage(List<Image> imageList, string productID)
        {
            try
            {
                if (imageList == null || imageList.Count == 0)
                {
                    return false;
                }
                if (imageList.Count > 10)
                {
                    return false;
                }
                string filepath = GetFilePath(productID);
                for (int i = 0; i < imageList.Count; i++)
                {
                    PriviTra.Common.EncryptFile.WriteImage(filepath + @"/" + FileName(imageList[i].Tag), imageList[i], ImageFormat.Jpeg);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                throw ex;
            }
        }
        /// <summary>
        /// Uses the same naming as the list overload, keyed by the dictionary key, and passes the
        /// raw bytes to EncryptFile with no ImageFormat. Unlike the list overload, any failure is
        /// logged and reported as false, and files already written stay.
        /// </summary>
        public bool SetImage(Dictionary<string, byte[]> imageList, string productID)
        {
            try
            {
                if (imageList == null || imageList.Count == 0)
                {
                    return false;
                }
                if (imageList.Count > 10)
                {
                    return false;
                }
                string filepath = GetFilePath(productID);
                foreach (var item in imageList)
                {
                    PriviTra.Common.EncryptFile.WriteImage(filepath + @"/" + FileName(item.Key), item.Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                return false;
            }
        }
        /// <summary>
        /// A tag with its own extension (an HD picture tagged "0.xl", read back by the isHD
        /// GetImageList) is the file name as it is; any other tag is a slot and gets ".jpg".
        /// </summary>
        private static string FileName(object tag)
        {
            // Appending "" turns a null tag into an empty string, which has no extension and so
            // becomes ".jpg"; a number tag such as 4 becomes "4.jpg".
            string name = tag + "";
            return Path.HasExtension(name) ? name : name + ".jpg";
        }
        /// <summary>
        /// The default picture (the thumbnail the pages show) is stored as default.jpg, apart from the
        /// numbered slots; the pages read it as GetImage(id, "default").
        /// </summary>
        public bool SetDefaultImage(Image image, string productID)
        {
            try
            {
                if (image == null)
                {
                    return false;
                }

                string filepath = GetFilePath(productID);
                PriviTra.Common.EncryptFile.WriteImage(filepath + @"/default.jpg", image, ImageFormat.Jpeg);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                return false;
            }
        }
        /// <summary>
        /// imageOrder is a string so that named slots like "default" can be read too. The loaded image
        /// goes through Repaint before it is returned.
        /// </summary>
        public Image GetImage(string productID, string imageOrder)
        {
            try
            {
                // The folder is created even when only reading. The slot name is used as given, so
                // "default" reads default.jpg, and a missing or unreadable file ends in the
                // generic exception below.
                string filepath = GetFilePath(productID);
                Image image = null;
                image = PriviTra.Common.EncryptFile.ReadImage(filepath + @"/" + imageOrder + ".jpg");
                image = Repaint(image);
                return image;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                throw new Exception("获取文件失败");
            }
        }
        public List<Image> GetImageList(string productID, string picsOfCount)
        {
            try
            {
                // picsOfCount is a comma-separated list of slot names such as "0,1,3", and its
                // parts are not trimmed. More than ten parts returns null rather than an empty
                // list, so callers must check for both.
                string[] arr = picsOfCount.Split(',');
                if (arr.Length > 10)
                {
                    return null;
                }
                List<Image> imageList = new List<Image>();
                string filepath = GetFilePath(productID);
                for (int i = 0; i < arr.Length; i++)
                {
                    try
                    {
                        String filePath1 = filepath + @"/" + arr[i] + ".jpg";
                        //判断是否在硬盘上
                        if (File.Exists(filePath1))
                        {
                            // Slots whose file is absent are skipped, and a slot that fails to
                            // load is logged and skipped by the inner catch. The list can
                            // therefore be shorter than arr, and it keeps arr's order. The Bitmap
                            // is a new copy, and Tag keeps the slot string so FileName can turn it
                            // back into a file name.
                            Bitmap img = new Bitmap(PriviTra.Common.EncryptFile.ReadImage(filepath + @"/" + arr[i] + ".jpg"));
                            img.Tag = arr[i];
                            imageList.Add(img);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(typeof(LocalImage), ex);
                    }
                }
                // A full garbage collection runs before returning; by then the images ReadImage
                // returned are no longer referenced.
                GC.Collect();
                return imageList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                throw new Exception("获取文件失败");
            }
        }
        /// <summary>
        /// Reads the {slot}.xl HD files instead of .jpg, with the same count limit and the same
        /// skipping and tagging rules; Tag holds the bare slot string, without ".xl".
        /// </summary>
        public List<Image> GetImageList(string productID, string picsOfCount, bool isHD)
        {
            try
            {
                string[] arr = picsOfCount.Split(',');
                if (arr.Length > 10)
                {
                    return null;
                }
                List<Image> imageList = new List<Image>();
                string filepath = GetFilePath(productID);
                string fullpath = null;
                for (int i = 0; i < arr.Length; i++)
                {
                    try
                    {
                        fullpath = filepath + @"/" + arr[i] + ".xl";
                        //判断是否在硬盘上
                        if (File.Exists(fullpath))
                        {
                            Bitmap img = new Bitmap(PriviTra.Common.EncryptFile.ReadImage(fullpath));
                            img.Tag = arr[i];
                            imageList.Add(img);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(typeof(LocalImage), ex);
                    }
                }
                GC.Collect();
                return imageList;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(LocalImage), ex);
                throw new Exception("获取文件失败");
            }
        }
        /// <summary>
        /// Draws the image 1:1 into a new Bitmap of the same width and height with bicubic,
        /// gamma-corrected, anti-aliased settings; the source and target rectangles match, so
        /// nothing is scaled. The caller gets the new Bitmap, the input image is not disposed here,
        /// and a null input throws.
        /// </summary>
        public System.Drawing.Image Repaint(System.Drawing.Image image)
        {
            using (MemoryStream origImgMs = new MemoryStream())
            {
                Bitmap bmpPic = new Bitmap(image.Width, image.Height);
                using (Graphics graphics = Graphics.FromImage(bmpPic))
                {

                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    graphics.DrawImage(image, new RectangleF(0, 0, image.Width, image.Height), new RectangleF(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
                    graphics.Dispose();
                }
                return bmpPic;
            }
        }
        /// <summary>
        /// Removes the whole uploadimg tree, for all products, recursively. A missing folder counts
        /// as success, and any IO error is logged and returns false. GetFilePath recreates folders
        /// on their next use.
        /// </summary>
        public bool DeleteAllImages()
        {
            try
            {
                String path = AppDomain.CurrentDomain.BaseDirectory + @"Assets/prisalia/uploadimg/";
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(InternetImage), ex);
                return false;
            }
        }
    }
}
