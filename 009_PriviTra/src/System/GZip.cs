/*
 * Compresses byte arrays with GZip and, through extension methods, turns class instances into
 * compressed BinaryFormatter bytes and back. ZipObject serializes, calls Compress and records the
 * size ratio in the shared LastRate; UZipObject calls Decompress, then deserializes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace System
{
    public static class GZip
    {
        /// <summary>
        /// Compressed size over serialized size from the latest ZipObject call, e.g. 300 of 1000
        /// bytes gives 0.3.
        /// </summary>
        public static double LastRate;
  
     
        public static byte[] Compress(byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            GZipStream stream2 = new GZipStream(stream, CompressionMode.Compress);
            stream2.Write(data, 0, data.Length);
            // Closing writes the gzip trailer into stream; reading it earlier would return
            // incomplete data.
            stream2.Close();
            return stream.ToArray();
        }
        
        public static byte[] Decompress(byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            GZipStream stream2 = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
            byte[] buffer = new byte[40960];
            int count;
            // Read returns zero only at the end of the data, so this loop copies all output.
            while((count = stream2.Read(buffer, 0, buffer.Length)) != 0)
			{
				stream.Write(buffer, 0, count);
			}
            stream2.Close();
            return stream.ToArray();
        }

        public static byte[] ZipObject<T> (this T obj) where  T : class
        {
            if (obj == null) return null;///如果为NULL,则直接返回
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, obj);
            var buf = Compress(ms.ToArray());
            // After Serialize, Position equals the serialized length.
            LastRate = buf.Length / (ms.Position * 1.0);
            ms.Close();
            return buf;
        }

        public static T UZipObject<T> (this T obj, byte[] buf) where T : class
        {
            // Null or empty input returns obj unchanged, acting as a default.
            if (buf == null || buf.Count() <= 0) return obj;

            var data = Decompress(buf);
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream(data);
            ms.Seek(0, SeekOrigin.Begin);
            // The cast throws if the stored object is not a T.
            var mObj = (T) bf.Deserialize(ms);
            ms.Close();
            return mObj;
        }
    }
}
