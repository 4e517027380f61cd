/*
 * Applies white-balance gains to 24-bit bitmaps in place, and can also estimate those gains from
 * an image and check that they are plausible. Each gain pair holds the green gain at index 0 and
 * the blue gain at index 1, and red is never scaled. The one-argument ImageOptimize reads the
 * shared static gains, which are loaded from XML on its first call and can then be replaced
 * through SetWhiteBalance. The two-argument overload takes its gains as a parameter and also runs
 * an HSV saturation curve. WhiteBalance derives a gain pair as red-to-green and red-to-blue sum
 * ratios, and ValidateWhiteBalance tests a pair against a fixed band.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace PriviTra
{
    public class ImageOptimizing
    {
        /// <summary>
        /// Lock shared by the per-pixel gain reads and SetWhiteBalance, so both gains of one pixel
        /// come from the same array.
        /// </summary>
        private static object Synctemp = new object();
        /// <summary>
        /// Becomes true on the first ImageOptimize call; after that only SetWhiteBalance changes
        /// the shared gains.
        /// </summary>
        private static bool WhiteBalanceGotten = false;
        /// <summary>
        /// 色彩平衡值
        /// [0] ：绿的增益
        /// [1]: 蓝的增益 
        /// </summary>
        public static float[] whiteBalance = new float[2] { 1, 1 };

        /// <summary>
        /// 图像优化算法
        /// </summary>
        /// <param name="curBitmap"></param>
        /// <returns></returns>
        public static Bitmap ImageOptimize(Bitmap curBitmap)
        {
            // The first call replaces whatever array SetWhiteBalance stored earlier, so gains set
            // before that call are lost.
            if (!WhiteBalanceGotten) { whiteBalance = GetDataFromXML.GetWhiteBalance(); WhiteBalanceGotten = true; }
            // With identity gains the input instance itself is returned, not a clone, so the
            // caller may get back the object it passed in, or null.
            if (whiteBalance[0] == whiteBalance[1] && whiteBalance[1] == 1)
                return curBitmap;
            if (curBitmap != null)
            {

                int width = curBitmap.Width;
                int height = curBitmap.Height;
                int pixelCount = width * height;
                Rectangle rect = new Rectangle(0, 0, width, height);
                // In 24bppRgb memory each pixel takes 3 bytes in blue, green, red order, which is
                // why offset 0 is read as b and offset 2 as r.
                BitmapData data = curBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                IntPtr ptr = data.Scan0;

                // Rows may be padded: a 5-pixel-wide row uses 15 bytes but can have a stride of
                // 16. Indexing by j * Stride skips that padding.
                int bytes = data.Stride * height;
                byte[] curBytes = new byte[bytes];
                Marshal.Copy(ptr, curBytes, 0, bytes);
                for (int j = 0; j < height; j++)
                {
                    for (int i = 0; i < width; i++)
                    {

                        int rgbOffset = 3 * i;
                        int curPixelIndex = j * width + i;
                        double b = curBytes[j * data.Stride + rgbOffset];
                        double g = curBytes[j * data.Stride + rgbOffset + 1];
                        double r = curBytes[j * data.Stride + rgbOffset + 2];
                        lock(ImageOptimizing.Synctemp)
                        {
                            b = b * whiteBalance[1];
                            g = g * whiteBalance[0];
                        }
                        // Gains can push values above 255, for example 200 * 1.5 = 300, so the
                        // value is clamped before the byte cast. The cast then truncates, so 117.5
                        // becomes 117.
                        if (b > 255)
                        {
                            b = 255;
                        }
                        if (g > 255)
                        {
                            g = 255;
                        }
                        curBytes[j * data.Stride + rgbOffset] =(byte)b;
                        curBytes[j * data.Stride + rgbOffset + 1] = (byte)g;
                        curBytes[j * data.Stride + rgbOffset + 2] = (byte) r;
                    }
                }
                // The edited bytes must be copied back before UnlockBits, or the changes are lost.
                // The input bitmap is changed in place, and the caller also receives a separate
                // clone.
                Marshal.Copy(curBytes, 0, ptr, bytes);
                curBitmap.UnlockBits(data);
            }
            if (curBitmap == null)
                return null;
            return (Bitmap)curBitmap.Clone();
        }


        /// <summary>
        /// 设置白平衡参数
        /// </summary>
        /// <param name="bg"></param>
        public static void SetWhiteBalance(float[] bg)
        {
            lock(Synctemp)
            {
                ImageOptimizing.whiteBalance = bg;
            }
        }

        /// <summary>
        /// Uses the passed gains instead of the shared ones and takes no lock. After the gains,
        /// each pixel goes to HSV, its saturation is reshaped by Calculation, and it is converted
        /// back to RGB.
        /// </summary>
        public static Bitmap ImageOptimize(Bitmap curBitmap, float[] whiteBalance)
        {
            if (curBitmap != null)
            {

                int width = curBitmap.Width;
                int height = curBitmap.Height;
                int pixelCount = width * height;
                Rectangle rect = new Rectangle(0, 0, width, height);
                BitmapData data = curBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                IntPtr ptr = data.Scan0;

                int bytes = data.Stride * height;
                byte[] curBytes = new byte[bytes];
                Marshal.Copy(ptr, curBytes, 0, bytes);
                for (int j = 0; j < height; j++)
                {
                    for (int i = 0; i < width; i++)
                    {
                        int rgbOffset = 3 * i;
                        int curPixelIndex = j * width + i;
                        double b = curBytes[j * data.Stride + rgbOffset];
                        double g = curBytes[j * data.Stride + rgbOffset + 1];
                        double r = curBytes[j * data.Stride + rgbOffset + 2];
                        b = System.Math.Min(b * whiteBalance[1], 255);
                        g = System.Math.Min(g * whiteBalance[0], 255);
                        double max = System.Math.Max(System.Math.Max(r, g), System.Math.Max(r, b));
                        double min = System.Math.Min(System.Math.Min(r, g), System.Math.Min(r, b));
                        if (max < min)
                        {
                            continue;
                        }
                        double h = 0;
                        double s = 0;
                        // When max equals min the pixel is gray and keeps h = s = 0. Example:
                        // r=200, g=100, b=50 gives h = (100-50)/150 * 60 = 20 and s = 150/200 =
                        // 0.75.
                        if (max > min)
                        {
                            if (max == r)
                                h = (g - b) / (max - min);
                            else if (max == g)
                                h = 2 + (b - r) / (max - min);
                            else if (max == b)
                                h = 4 + (r - g) / (max - min);
                            h *= 60;
                            if (h < 0)
                                h += 360;

                            s = (max - min) / max;
                        }
                        double v = max;
                        // Continuing the example, s = 0.75 becomes sqrt(0.75) * 0.99855 ≈ 0.8648.
                        s = Calculation(s);
                        if (s > 1)
                        {
                            s = 1;
                        }
                        // Only 100x100 bitmaps get this +20 brightness lift. For example v = 240
                        // becomes 260, which is clamped to 255.
                        if (height == 100 && width == 100)
                        {
                            v = v + 20;
                            if (v > 255)
                            {
                                v = 255;
                            }
                        }
                        // h lies in [0, 360), so hi is a sector from 0 to 5 and f is the position
                        // inside it. In the example h = 20 gives hi = 0 and f ≈ 0.333, so p =
                        // (byte)(200 * 0.1352) = 27 and t = (byte)84.69 = 84.
                        int hi = (int)(h / 60);
                        double f = h / 60 - hi;
                        double p = (byte)(v * (1 - s));
                        double q = (byte)(v * (1 - f * s));
                        double t = (byte)(v * (1 - (1 - f) * s));
                        byte vb = (byte)v;
                        if (p > 255)
                        {
                            p = 255;
                        }
                        if (q > 255)
                        {
                            q = 255;
                        }
                        if (t > 255)
                        {
                            t = 255;
                        }
                        byte pb = (byte)p;
                        byte qb = (byte)q;
                        byte tb = (byte)t;
                        // Standard HSV-to-RGB sector mapping. In the example, sector 0 gives
                        // r=200, g=84, b=27, a more saturated version of (200, 100, 50).
                        if (hi == 0)
                        {
                            r = vb;
                            g = tb;
                            b = pb;
                        }
                        else if (hi == 1)
                        {
                            r = qb;
                            g = vb;
                            b = pb;
                        }
                        else if (hi == 2)
                        {
                            r = pb;
                            g = vb;
                            b = tb;
                        }
                        else if (hi == 3)
                        {
                            r = pb;
                            g = qb;
                            b = vb;
                        }
                        else if (hi == 4)
                        {
                            r = tb;
                            g = pb;
                            b = vb;
                        }
                        else if (hi == 5)
                        {
                            r = vb;
                            g = pb;
                            b = qb;
                        }
                        curBytes[j * data.Stride + rgbOffset] = (byte)b;
                        curBytes[j * data.Stride + rgbOffset + 1] = (byte)g;
                        curBytes[j * data.Stride + rgbOffset + 2] = (byte)r;
                    }
                }
                Marshal.Copy(curBytes, 0, ptr, bytes);
                curBitmap.UnlockBits(data);
            }
            if (curBitmap == null)
                return null;
            return (Bitmap)curBitmap.Clone();
        }

        /// <summary>
        /// Saturation curve: below 0.59 it scales by 1.3, and from 0.59 up it uses a scaled square
        /// root. Both branches give about 0.767 at 0.59, so the curve has no jump. For example 0.3
        /// becomes 0.39 and 1.0 becomes 0.99855.
        /// </summary>
        public static double Calculation(double temp)
        {
            if (temp < 0.59d)
            {
                return temp = temp * 1.3d;
            }
            else
            {
                return System.Math.Sqrt(temp) * 0.99855d;
            }
        }
        /// <summary>
        /// 计算位图的白平衡
        /// [0]:绿的增益
        /// [1]:蓝的增益
        /// </summary>
        /// <param name="curBitmap"></param>
        /// <returns></returns>
        public static float[] WhiteBalance(Bitmap curBitmap)
        {
            // A null bitmap returns this array as {0, 0}.
            float[] whiteBalance = new float[2];
            if (curBitmap != null)
            {

                int width = curBitmap.Width;
                int height = curBitmap.Height;
                int pixelCount = width * height;
                Rectangle rect = new Rectangle(0, 0, width, height);
                BitmapData data = curBitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                IntPtr ptr = data.Scan0;

                int bytes = data.Stride * height;
                byte[] curBytes = new byte[bytes];
                Marshal.Copy(ptr, curBytes, 0, bytes);
                // Running float sums of each channel over every pixel, excluding the row padding.
                var redColor = 0f;
                var greColor = 0f;
                var blueColor = 0f;
                for (int j = 0; j < height; j++)
                {
                    for (int i = 0; i < width; i++)
                    {
                        int rgbOffset = 3 * i;
                        int curPixelIndex = j * width + i;
                        double b = curBytes[j * data.Stride + rgbOffset];
                        double g = curBytes[j * data.Stride + rgbOffset + 1];
                        double r = curBytes[j * data.Stride + rgbOffset + 2];
                        redColor += (float)r;
                        greColor += (float)g;
                        blueColor += (float)b;
                    }
                }
                // Each gain scales its channel up to red's level: red sum 120 against green sum
                // 100 gives a green gain of 1.2. A zero green or blue sum makes that ratio
                // Infinity, or NaN when the red sum is also zero.
                whiteBalance[0] = redColor / greColor;
                whiteBalance[1] = redColor / blueColor;
                // The buffer is only read, so nothing is copied back before unlocking.
                curBitmap.UnlockBits(data);
                return whiteBalance;
            }
            else
                return whiteBalance;
        }


        /// <summary>
        /// 验证白平衡是否合理;
        /// </summary>
        /// <param name="bg"> [0]:绿的增益[1]:蓝的增益 </param>
        /// <returns></returns>
        public static bool ValidateWhiteBalance(float[] bg)
        {
            // Both gains must lie within [0.95, 1.05], bounds included. For example {1.0, 1.06}
            // fails because of the blue gain.
            float minLimt = 0.95f;
            float maxLimt = 1.05f;
            bool status = true;
            if(bg[0] <minLimt || bg[0] >maxLimt)
            {
                status = false;
            }
            if(bg[1]<minLimt || bg[1]>maxLimt)
            {
                status = false;
            }
            return status;
        }
    }
}
