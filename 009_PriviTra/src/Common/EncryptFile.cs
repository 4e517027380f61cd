/*
 * Reads and writes image files that may be stored encrypted with Encryption and one fixed key
 * string. FileToBytes is the shared read path: it loads the file and returns the bytes unchanged
 * when they begin with one of three recognised signatures. Otherwise it decrypts them with that
 * key, so both plain and encrypted files open through ReadImage or ReadImageBytes. WriteImage with
 * an Image, and both GetEncBytes overloads, encode the image and encrypt it with the same key.
 * They then write it to disk or hand it back as bytes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;

namespace PriviTra.Common
{
    public static class EncryptFile
    {
        #region 加密图片为本地文件
        public static Image ReadImage(string filename)
        {
            Console.WriteLine("ReadImage:" + filename);
            byte[] b = FileToBytes(filename);
            // Image.FromStream keeps reading from this stream, which is left open for the image's
            // lifetime.
            Image image = Image.FromStream(new MemoryStream(b));
            Console.WriteLine("Finish ReadImage:" + filename);
            return image;
        }

        private static byte[] FileToBytes(string a)
        {
            FileStream fs = new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.Read, 8, true);
            MemoryStream memoryStream = new MemoryStream();
            byte[] bs = new byte[1024000];
            int TotalLength = fs.Read(bs, 0, 1024000);
            while (TotalLength > 0)
            {
                memoryStream.Write(bs, 0, TotalLength);
                TotalLength = fs.Read(bs, 0, 1024000);
            }
            byte[] validatePNGHeader = new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 };

            fs.Close();
            fs.Dispose();
            byte[] data = memoryStream.ToArray();
            memoryStream.Close();
            memoryStream.Dispose();
            // A file shorter than the bytes a signature check reads throws
            // IndexOutOfRangeException. A matching first byte followed by a wrong later byte
            // breaks out and falls through to decryption, the same as an unrecognised first byte.
            switch (data[0])
            {
                case 255:
                    if (data[1] == 216) return data;
                    break;
                case 66:
                    if (data[1] == 77) return data;
                    break;
                case 137:
                    if (data[1] == validatePNGHeader[1] && data[2] == validatePNGHeader[2] && data[3] == validatePNGHeader[3] && data[4] == validatePNGHeader[4] && data[5] == validatePNGHeader[5] && data[6] == validatePNGHeader[6] && data[7] == validatePNGHeader[7]) return data;
                    break;
                default:
                    data = Encryption.Decrypt(data, "PRISALIA_GR_ENCRYPT");
                    return data;
            }
            data = Encryption.Decrypt(data, "PRISALIA_GR_ENCRYPT");
            return data;
        }

        public static byte[] ReadImageBytes(string filename)
        {
            return FileToBytes(filename);
        }

        public static void WriteImage(string filename, Image img, ImageFormat format)
        {
            if (File.Exists(filename))
            {
                // The existing file is deleted because CreateNew below throws IOException when the
                // path already exists.
                File.Delete(filename);
            }
            using (FileStream fs = new FileStream(filename, FileMode.CreateNew, FileAccess.Write, FileShare.Write, 8, true))
            {
                MemoryStream stream = new MemoryStream();
                img.Save(stream, format);

                byte[] data = stream.ToArray();
                Console.WriteLine("WriteImage:" + filename);
                byte[] encFile = Encryption.Encrypt(data, "PRISALIA_GR_ENCRYPT");
                fs.Write(encFile, 0, encFile.Length);
                fs.Flush();
            }
        }
        /// <summary>
        /// Writes the bytes exactly as given, without encryption. Unlike the Image overload it does
        /// not delete first, so an existing file makes CreateNew throw IOException.
        /// </summary>
        public static void WriteImage(string filename, byte[] bytes)
        {
            using (FileStream fs = new FileStream(filename, FileMode.CreateNew, FileAccess.Write, FileShare.Write, 8, true))
            {
                Console.WriteLine("WriteImage:" + filename);
                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
            }
        }
        #endregion

        #region 加密图片为字节
        public static byte[] GetEncBytes(Image img, ImageFormat iff)
        {
            MemoryStream stream = new MemoryStream();
            img.Save(stream, iff);
            byte[] imgBytes = stream.ToArray();
            byte[] encBytes = Encryption.Encrypt(imgBytes, "PRISALIA_GR_ENCRYPT");
            stream.Dispose();
            // The caller's image is disposed here, so it cannot be used after this call.
            img.Dispose();
            return encBytes;
        }

        public static Dictionary<string, byte[]> GetEncBytes(List<Image> imageList, ImageFormat iff)
        {
            Dictionary<string, byte[]> encDic = new Dictionary<string, byte[]>();
            object upc = null;
            foreach (Image img in imageList)
            {
                upc = img.Tag;
                // Each key is the image's Tag as text. A null Tag throws NullReferenceException,
                // and a repeated tag throws ArgumentException from Add; either way, earlier images
                // are already disposed.
                encDic.Add(upc.ToString(), GetEncBytes(img, iff));
            }
            return encDic;
        }
        #endregion
    }
}
