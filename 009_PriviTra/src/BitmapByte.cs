/*
 * Converts between Bitmap objects and in-memory byte arrays. One direction encodes the image as
 * JPEG; the other decodes whatever format GDI+ can read from the bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace PriviTra
{
    public class BitmapByte
    {
        public byte[] BitmapToBytes(Bitmap bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                using (MemoryStream temp = new MemoryStream())
                {
                    // The image is re-encoded as JPEG whatever its source format, so the bytes are
                    // lossy and are not a copy of any source file.
                    bitmap.Save(ms, ImageFormat.Jpeg);
                    Byte[] byteArray = new byte[ms.Length];
                    byteArray = ms.ToArray();

                    return byteArray;
                }
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }

        public Bitmap BytesToBitmap(Byte[] Bytes)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream(Bytes);
                // Copying the stream-backed Bitmap into a second Bitmap lets the returned image
                // stay usable after the finally block closes the stream.
                return new Bitmap((Image)new Bitmap(ms));
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            catch (ArgumentException ex)
            {
                throw ex;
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
