/*
 * Crops and rescales images around a configurable point, and scales two colour channels of a
 * region. A static constructor reads the crop origin through GetDataFromXML. SetOriginalXY derives
 * a close-up origin offset by 300 pixels in X and Y. LocationPoint holds whichever origin the
 * distant or close-up mode selects, and CutThisImage reads it to choose its source square, so
 * switching mode moves later crops. SetOriginalXY, SetDistantView and SetCloseUp update these
 * values under the shared lock obj.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using PriviTra.Common;

namespace PriviTra
{
    /// <summary>
    /// 截图
    /// </summary>
    public static class CutImage
    {
        /// <summary>
        /// Records whether the crop origin was read from configuration; CutThisImage calls GetPoint
        /// again while it is false.
        /// </summary>
        public static bool isReadLocation = false;
        static Point originalPoint = new Point(0, 0);
        static Point closeUpPoint = new Point(0, 0);

        /// <summary>
        /// The origin CutThisImage crops from: originalPoint in distant view, closeUpPoint in
        /// close-up.
        /// </summary>
        public static Point LocationPoint = new Point(0, 0);
        public static bool IsDistantView = true;
        public static object obj = new object();
        static CutImage()
        {
            GetPoint();
        }
        public static void SetOriginalXY(Point p)
        {
            lock (obj)
            {
                originalPoint = p;
                // Point is a struct, so Offset changes only the local copy: p of (100, 200) leaves
                // originalPoint at (100, 200) and makes closeUpPoint (400, 500).
                p.Offset(300, 300);
                closeUpPoint = p;
                if (IsDistantView)
                {
                    LocationPoint = originalPoint;
                }
                else
                {
                    LocationPoint = closeUpPoint;
                }
            }
        }

        public static void SetDistantView()
        {
            lock (obj)
            {
                IsDistantView = true;
                LocationPoint = originalPoint;
            }
        }

        public static void SetCloseUp()
        {
            lock (obj)
            {
                IsDistantView = false;
                LocationPoint = closeUpPoint;
            }
        }

        /// <summary>
        /// 获取截图区域
        /// </summary>
        public static void GetPoint()
        {
            try
            {
                GetDataFromXML Function = new GetDataFromXML();
                originalPoint = Function.GetCutImageLocation();
                SetOriginalXY(originalPoint);
                isReadLocation = true;
            }
            catch (Exception ex)
            {
                // On failure the points keep their previous values, which are (0, 0) if never
                // read, and the flag is cleared.
                LogHelper.WriteLog(typeof(CutImage), ex);
                isReadLocation = false;
            }
        }

        /// <summary>
        /// 截图
        /// </summary>
        /// <param name="originalImage">原图片</param>
        /// <param name="wantWidth">保存的图片长宽度</param>
        /// <param name="cutLenght">截取的长宽度</param>
        /// <returns></returns>
        public static Image CutThisImage(Image originalImage, int wantWidth, int cutLenght)
        {
            try
            {
                if (!CutImage.isReadLocation)
                {
                    CutImage.GetPoint();
                    CutImage.isReadLocation = true;
                }

                // Scales a cutLenght square at LocationPoint into a wantWidth square. With
                // LocationPoint (100, 200), cutLenght 1000 and wantWidth 500, source (100, 200,
                // 1000, 1000) is drawn at half size. Any failure is logged and null is returned.
                Bitmap resultImage = new Bitmap(wantWidth, wantWidth);
                using (Graphics resultGraphic = Graphics.FromImage(resultImage))
                {
                    resultGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    resultGraphic.CompositingQuality = CompositingQuality.GammaCorrected;
                    // 平滑度模式设为高质量。 
                    resultGraphic.SmoothingMode = SmoothingMode.AntiAlias;
                    resultGraphic.DrawImage(originalImage,
                        new RectangleF(0, 0, wantWidth, wantWidth),
                        new RectangleF(CutImage.LocationPoint.X, CutImage.LocationPoint.Y, cutLenght, cutLenght),
                        GraphicsUnit.Pixel);
                    resultGraphic.Dispose();
                }
                return resultImage;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(CutImage), ex);
                return null;
            }
        }

        /// <summary>
        /// 调爆光和对比度
        /// </summary>
        public static unsafe Image Cut(Bitmap curBitmap, int X, int Y, int width, int height, double value1, double value2)
        {
            // A region running past the right edge is reset to start at 0 and to span the bitmap
            // width minus 100. Width 1920 with X 1000 and width 1000 gives X 0 and width 1820; the
            // height check below works the same way.
            if ((X + width) > curBitmap.Width)
            {
                X = 0;
                width = curBitmap.Width - 100;
            }
            if ((Y + height) > curBitmap.Height)
            {
                Y = 0;
                height = curBitmap.Height - 100;
            }
            Rectangle rect1 = new Rectangle(X, Y, width, height);
            Rectangle rect2 = new Rectangle(0, 0, width, height);
            // The copy is always 24 bits per pixel. Locking the source in that format lets both
            // buffers be walked with the same 3-bytes-per-pixel indexing.
            Bitmap piccop = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData piccopData = curBitmap.LockBits(rect1, ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData data = piccop.LockBits(rect2, ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            int x = 0;
            int pix1 = 0;
            int pix2 = 0;
            double colorTemp1 = 1.0;
            double colorTemp2 = 1.0;
            int offset1 = 0;
            int offset2 = 0;
            byte* curpix = (byte*)(void*)piccopData.Scan0;
            byte* curpix1 = (byte*)(void*)data.Scan0;
            for (int i = 0; i < data.Height; i++)
            {
                // Rows are located by each buffer's Stride, since rows may be padded beyond width
                // times 3 bytes.
                offset1 = i * piccopData.Stride;
                offset2 = i * data.Stride;
                for (int j = 0; j < data.Width; j++)
                {
                    x = j * 3;
                    pix1 = x + offset2;
                    pix2 = x + offset1;
                    // With both factors at 1.0 the pixel is copied unchanged. Otherwise byte 0
                    // (blue in GDI+'s 24bpp layout) is multiplied by value2 and byte 1 (green) by
                    // value1, each capped at 255, and byte 2 (red) is copied. For example, byte 0
                    // of 200 with value2 of 1.5 gives 300, stored as 255.
                    if (value1 == value2 && value1 == 1.0)
                    {
                        curpix1[pix1] = curpix[pix2];
                        *(curpix1 + pix1 + 1) = *(curpix + pix2 + 1);
                        *(curpix1 + pix1 + 2) = *(curpix + pix2 + 2);
                    }
                    else
                    {
                        colorTemp1 = curpix[pix2];
                        colorTemp2 = *(curpix + pix2 + 1);
                        colorTemp1 *= value2;
                        colorTemp2 *= value1;
                        if (colorTemp1 > 255)
                        {
                            colorTemp1 = 255;
                        }
                        if (colorTemp2 > 255)
                        {
                            colorTemp2 = 255;
                        }
                        curpix1[pix1] = (byte)(colorTemp1);
                        *(curpix1 + pix1 + 1) = (byte)(colorTemp2);
                        *(curpix1 + pix1 + 2) = *(curpix + pix2 + 2);
                    }
                }
            }
            curBitmap.UnlockBits(piccopData);
            piccop.UnlockBits(data);
            // The caller's bitmap is disposed, so it must not be used after Cut returns.
            curBitmap.Dispose();
            GC.Collect();
            return piccop;
        }
        /// <summary>
        /// 调爆光和对比度
        /// </summary>
        private static void AdjustmentBrightnessAndContrast(double value1, double value2, BitmapData piccopData, BitmapData data, byte[] arrRGB1, byte[] arrRGB2, int i, int ee)
        {
            // Applies the same per-pixel rule as Cut to byte-array copies of the two buffers, for
            // rows i through ee inclusive, with offsets still taken from each BitmapData's Stride.
            for (; i <= ee; i++)
            {
                int x = 0;
                int pix1 = 0;
                int pix2 = 0;
                int offset2 = i * data.Stride;
                int offset1 = i * piccopData.Stride;
                double colorTemp1 = 1.0;
                double colorTemp2 = 1.0;

                for (int j = 0; j < data.Width; j++)
                {
                    x = j * 3;
                    pix1 = x + offset2;
                    pix2 = x + offset1;
                    if (value1 == value2 && value1 == 1.0)
                    {
                        arrRGB2[pix1] = arrRGB1[pix2];
                        arrRGB2[pix1 + 1] = arrRGB1[pix2 + 1];
                        arrRGB2[pix1 + 2] = arrRGB1[pix2 + 2];
                    }
                    else
                    {
                        colorTemp1 = arrRGB1[pix2];
                        colorTemp2 = arrRGB1[pix2 + 1];

                        colorTemp1 *= value2;
                        colorTemp2 *= value1;

                        if (colorTemp1 > 255)
                        {
                            colorTemp1 = 255;
                        }
                        if (colorTemp2 > 255)
                        {
                            colorTemp2 = 255;
                        }
                        arrRGB2[pix1] = (byte)(colorTemp1);
                        arrRGB2[pix1 + 1] = (byte)(colorTemp2);
                        arrRGB2[pix1 + 2] = arrRGB1[pix2 + 2];
                    }
                }
            }
        }

        public static Image GetThumbnailImage(Image originalImage)
        {
            int imgLenth = 500;
            // Draws a square from the top-left corner, with side equal to the original width, into
            // a 500 by 500 bitmap: a 2000-pixel-wide image is scaled to a quarter.
            Bitmap thumbnailImage = new Bitmap(imgLenth, imgLenth);
            using (Graphics thumbnailGraphic = Graphics.FromImage(thumbnailImage))
            {
                thumbnailGraphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                thumbnailGraphic.CompositingQuality = CompositingQuality.GammaCorrected;
                // 平滑度模式设为高质量。 
                thumbnailGraphic.SmoothingMode = SmoothingMode.AntiAlias;
                thumbnailGraphic.DrawImage(originalImage,
                    new RectangleF(0, 0, imgLenth, imgLenth),
                    new RectangleF(0, 0, originalImage.Width, originalImage.Width),
                    GraphicsUnit.Pixel);
                thumbnailGraphic.Dispose();
            }
            return thumbnailImage;
        }
    }
}
