/*
 * Converts a Bitmap to a byte array and back. Images are always encoded as JPEG on the way out,
 * and decoded from a memory stream on the way back.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;

namespace SyvoVia
{
    /// <summary>
    /// 图片与Byte数组之间的转换
    /// </summary>
    public class BitmapAndByte
    {
        //BITMAP转Byte
        public byte[] BitmapToBytes(Bitmap bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                using (MemoryStream quepos = new MemoryStream())
                {
                    // The image is saved as JPEG whatever its original format, so the bytes are
                    // lossy-compressed.
                    bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] byteImage = new Byte[ms.Length];
                    // ToArray copies the stream's contents, and the copy replaces the array
                    // allocated on the line above.
                    byteImage = ms.ToArray();
                    return byteImage;
                }
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                // ms is closed here, after the byte array has been copied out.
                ms.Close();
            }
        }
        //Byte转Bitmap
        public Bitmap BytesToBitmap(Byte[] Bytes)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream(Bytes);
                // A GDI+ Bitmap loaded from a stream needs that stream for its lifetime. Copying
                // it into a second Bitmap gives an image that does not depend on ms, so ms can be
                // closed in finally.
                return new Bitmap((Image)new Bitmap(ms));
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (ArgumentException a)
            {
                throw a;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Close();
                }
            }
        }
    }
}
