/*
 * Resizes and copies GDI+ images. ReduceThisImage scales an image to a fixed size, or fits it
 * inside a box keeping its aspect ratio, and returns a new Bitmap; GetProportion supplies the
 * fitted size. GetNewImage turns a thumbnail into JPEG bytes, using IsTrue as the thumbnail abort
 * delegate. CopyImageList redraws a list of images into separate bitmaps. The three image methods
 * log failures through PriviTra.LogHelper; ReduceThisImage then returns null, while the other two
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
namespace SyvoVia.PrisaliaControls
{
    public class ReduceImage
    {
        public ReduceImage()
        {

        }

        /// <summary>
        /// Callers must check for null: any exception is logged and turned into a null result, such
        /// as a failed Bitmap cast or a zero target size. The result is a new bitmap the caller
        /// must dispose, except in the early-return case below.
        /// </summary>
        public static Image ReduceThisImage(Image image, int toWidth, int toHeight, bool accordingToProportion)
        {
            try
            {
                if (accordingToProportion)
                {
                    int[] p = GetProportion(image.Width, image.Height, toWidth, toHeight);
                    // An image already within both limits comes back as the same instance, not a
                    // copy, so disposing the result also disposes the caller's original.
                    if (image.Width <= toWidth && image.Height <= toHeight) return image;
                    toWidth = p[0]; toHeight = p[1];
                }
                Bitmap orig = (Bitmap)image;
                Image img = new Bitmap(toWidth, toHeight);
                Graphics g = Graphics.FromImage(img);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                g.Clear(Color.Transparent);

                // The source rectangle spans the whole original, so without proportional mode the
                // picture is stretched to exactly toWidth by toHeight.
                g.DrawImage(orig, new Rectangle(0, 0, toWidth, toHeight), new Rectangle(0, 0, orig.Width, orig.Height), GraphicsUnit.Pixel);

                g.Dispose();
                // The result is redrawn into a second bitmap so that the intermediate img can be
                // disposed before returning.
                Bitmap bitmap = new Bitmap(img.Width, img.Height);
                if (img != null)
                {
                    Graphics g1 = Graphics.FromImage(bitmap);
                    g1.DrawImage(img, 0, 0, img.Width, img.Height);
                    g1.Dispose();
                }
                img.Dispose();

                return bitmap;
            }
            catch (Exception e)
            {
                PriviTra.LogHelper.WriteLog(typeof(ReduceImage), e);
                return null;
            }
        }

        /// <summary>
        /// 对图片进行描点压缩,
        /// 并返回一个新的bitMap数字
        /// </summary>
        /// <param name="image">原来的图片</param>
        /// <param name="newWidth">要变成图片的新宽度</param>
        /// <param name="newHeight">要变成图片的高度</param>
        public byte[] GetNewImage(Image image, int newWidth, int newHeight)
        {
            try
            {
                PriviTra.BitmapByte bm = new PriviTra.BitmapByte();
                Bitmap Imag = (Bitmap)image;
                // GetThumbnailImage does the resampling; the redraw below copies the thumbnail
                // into a plain Bitmap before JPEG encoding.
                Bitmap sour = (Bitmap)Imag.GetThumbnailImage(newWidth, newHeight, new Image.GetThumbnailImageAbort(IsTrue), System.IntPtr.Zero);
                using (MemoryStream ms = new MemoryStream())
                {
                    if (sour != null)
                    {
                        Bitmap bitmap = new Bitmap(sour.Width, sour.Height);
                        Graphics g = Graphics.FromImage(bitmap);
                        g.DrawImage(sour, 0, 0, sour.Width, sour.Height);
                        g.Dispose();
                        //使用剂量Imag是Bitmap的变量,就可以保存为任何格式了
                        bitmap.Save(ms, ImageFormat.Jpeg);
                        bitmap.Dispose();
                        sour.Dispose();
                    }
                    // If no thumbnail was produced, nothing is written and an empty array is
                    // returned.
                    return ms.ToArray();
                }
            }
            catch (Exception e)
            {
                PriviTra.LogHelper.WriteLog(typeof(ReduceImage), e);
                throw e;
            }

        }

        /// <summary>
        /// Serves as the abort delegate that GetThumbnailImage requires.
        /// </summary>
        public static bool IsTrue()
        {
            return true;
        }
        /// <summary>
        ///  获取按照宽高比压缩应有的大小
        /// </summary>
        /// <param name="imageWidth">图像的宽度</param>
        /// <param name="imageHeight">图像的高度</param>
        /// <param name="wantWidth">要压缩到的宽度</param>
        /// <param name="wantHeight">要压缩到的高度</param>
        public static int[] GetProportion(int imageWidth, int imageHeight, int wantWidth, int wantHeight)
        {
            int[] newwh = new int[2];
            // When only the height is too large, the width is scaled first and the block below
            // then scales the height back. Example: 300x900 into 400x300 gives width
            // 300*300/900=100, then height 900*100/300=300, so 100x300.
            if (imageWidth <= wantWidth && imageHeight > wantHeight)//图片底宽度满足,高度不满足
                wantWidth = imageWidth * wantHeight / imageHeight;

            // Integer division truncates. Example: 800x600 into 400x400 is not taller relative to
            // the box (600*400=240000 is not greater than 800*400=320000), so the height becomes
            // 600*400/800=300, giving 400x300.
            if (imageWidth > wantWidth)
            {
                //图片的宽度不满足要求
                if (imageHeight > wantHeight)//高度也不满足要求
                {
                    //先看图片相对目标框是更高还是更宽
                    if ((long)imageHeight * wantWidth > (long)imageWidth * wantHeight)//相对更高
                    {
                        wantWidth = imageWidth * wantHeight / imageHeight;
                    }
                    else
                    {
                        wantHeight = imageHeight * wantWidth / imageWidth;
                    }
                }
                else//图像的高度正常
                {
                    wantHeight = imageHeight * wantWidth / imageWidth;

                }

            }

            // An image that already fits both limits gets the box size unchanged, not its own
            // size.
            newwh[0] = wantWidth;
            newwh[1] = wantHeight;
            return newwh;
        }

        public List<Image> CopyImageList(List<Image> imageList)
        {
            try
            {
                List<Image> resultlist = new List<Image>();
                for (int i = 0; i < imageList.Count; i++)
                {
                    // Each copy keeps the source's size and pixel format; an indexed format makes
                    // Graphics.FromImage throw, which stops the whole copy.
                    Bitmap b = new Bitmap(imageList[i].Width, imageList[i].Height, imageList[i].PixelFormat);
                    Graphics graph = Graphics.FromImage(b);
                    graph.DrawImage(imageList[i], 0, 0);
                    resultlist.Add(b);
                }
                return resultlist;
            }
            catch (Exception ex)
            {
                PriviTra.LogHelper.WriteLog(typeof(PriviTra.LocalImage), ex);
                // The original exception is logged but not attached, so callers see only this
                // generic message.
                throw new Exception("重画照片出错");
            }
        }
    }
   
    
}
