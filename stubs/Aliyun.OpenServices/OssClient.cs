// Stand-in for the Aliyun OSS client (Aliyun.OpenServices, not served): the members the project
// calls. Objects are files in a local folder instead of the cloud service: the root is the
// environment variable OSS_LOCAL_ROOT, else <base directory>/oss; a bucket is a folder under it
// (made beforehand, as a bucket is made in the console); an object is the file
// <bucket>/<escaped key>, its user metadata <bucket>/.meta/<escaped key>. Endpoint and keys are
// not checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace Aliyun.OpenServices
{
    public class ServiceException : Exception
    {
        public ServiceException(string errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; }
    }
}

namespace Aliyun.OpenServices.OpenStorageService
{
    public class OssException : ServiceException
    {
        public OssException(string errorCode, string message) : base(errorCode, message) { }
    }

    public class ObjectMetadata
    {
        private const string UserPrefix = "x-oss-meta-";

        public IDictionary<string, string> UserMetadata { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Kept as user metadata; an "x-oss-meta-" header is read back without that prefix.
        /// </summary>
        public void AddHeader(string name, string value)
        {
            if (name.StartsWith(UserPrefix, StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(UserPrefix.Length);
            }
            UserMetadata[name] = value;
        }
    }

    public class PutObjectResult
    {
        /// <summary>Upper-case hex MD5 of the stored bytes.</summary>
        public string ETag { get; internal set; }
    }

    public class GetObjectRequest
    {
        public GetObjectRequest(string bucketName, string key)
        {
            BucketName = bucketName;
            Key = key;
        }

        public string BucketName { get; }
        public string Key { get; }
    }

    public class OssClient
    {
        private static readonly object sync = new object();

        public OssClient(string endpoint, string accessId, string accessKey) { }

        public static string RootFolder
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("OSS_LOCAL_ROOT");
                return string.IsNullOrEmpty(root) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oss") : root;
            }
        }

        public PutObjectResult PutObject(string bucketName, string key, Stream content, ObjectMetadata metadata)
        {
            string file = ObjectFile(bucketName, key, false);
            var ms = new MemoryStream();
            content.CopyTo(ms);
            byte[] data = ms.ToArray();
            lock (sync)
            {
                File.WriteAllBytes(file, data);
                string metaFile = MetaFile(bucketName, key);
                Directory.CreateDirectory(Path.GetDirectoryName(metaFile));
                var lines = new List<string>();
                foreach (var pair in (metadata ?? new ObjectMetadata()).UserMetadata)
                {
                    lines.Add(Uri.EscapeDataString(pair.Key) + "\t" + Uri.EscapeDataString(pair.Value ?? ""));
                }
                File.WriteAllLines(metaFile, lines);
            }
            return new PutObjectResult { ETag = Md5Hex(data) };
        }

        public ObjectMetadata GetObjectMetadata(string bucketName, string key)
        {
            ObjectFile(bucketName, key, true);
            // Only user metadata is filled in here, whereas the SDK's ObjectMetadata also reports
            // the object's content length, content type, ETag and last-modified time, which this
            // stub neither keeps nor returns.
            var result = new ObjectMetadata();
            string metaFile = MetaFile(bucketName, key);
            lock (sync)
            {
                if (File.Exists(metaFile))
                {
                    foreach (string line in File.ReadAllLines(metaFile))
                    {
                        string[] pair = line.Split('\t');
                        result.UserMetadata[Uri.UnescapeDataString(pair[0])] = Uri.UnescapeDataString(pair[1]);
                    }
                }
            }
            return result;
        }

        /// <summary>Writes the object's bytes to output.</summary>
        public void GetObject(GetObjectRequest request, Stream output)
        {
            string file = ObjectFile(request.BucketName, request.Key, true);
            byte[] data;
            lock (sync)
            {
                data = File.ReadAllBytes(file);
            }
            output.Write(data, 0, data.Length);
        }

        private static string ObjectFile(string bucketName, string key, bool mustExist)
        {
            string bucket = Path.Combine(RootFolder, bucketName);
            if (!Directory.Exists(bucket))
            {
                throw new OssException("NoSuchBucket", "The specified bucket does not exist: " + bucketName);
            }
            string file = Path.Combine(bucket, Uri.EscapeDataString(key));
            if (mustExist && !File.Exists(file))
            {
                throw new OssException("NoSuchKey", "The specified key does not exist: " + key);
            }
            return file;
        }

        private static string MetaFile(string bucketName, string key)
        {
            return Path.Combine(RootFolder, bucketName, ".meta", Uri.EscapeDataString(key));
        }

        private static string Md5Hex(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
            }
        }
    }
}
