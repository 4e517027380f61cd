/*
 * Wraps System.IO.Compression.GZipStream to gzip-compress and decompress byte arrays, with string
 * overloads that pass text through UTF-8 and Base64.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ZipLib
{
    public static class GZip
    {
        /// <summary>
        /// 压缩比
        /// </summary>
        public static double LastRate;

        /// <summary>
        /// GZip 压缩
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Compress(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream zip = new GZipStream(ms, CompressionMode.Compress);
            zip.Write(data, 0, data.Length);
            // Closing the GZipStream flushes the remaining compressed data and trailer into ms,
            // and ToArray still works after the MemoryStream is closed with it.
            zip.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// Base64 +GZip 压缩
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string Compress(string a)
        {
            // The string form is the Base64 text of the gzip bytes of the UTF-8 encoding;
            // Decompress(string) undoes these steps in reverse order.
            return Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(a)));
        }
        /// <summary>
        /// Base64 +GZip 解压
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static string Decompress(string a)
        {
            return Encoding.UTF8.GetString(Decompress(Convert.FromBase64String(a)));
        }
        /// <summary>
        /// GZip 解压
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Decompress(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);

            // Reads in 40960-byte chunks until Read returns 0, so output of any size is collected;
            // input that is not valid gzip data throws from Read.
            byte[] buffer = new byte[40960];
            int readCount;
            while ((readCount = gzip.Read(buffer, 0, buffer.Length)) != 0)
                ms.Write(buffer, 0, readCount);
            gzip.Close();
            return ms.ToArray();
        }
    }
}
