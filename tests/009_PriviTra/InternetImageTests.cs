/*
 * Uploads photos to the image store and reads them back, with the store kept as files in a temp
 * folder that OSS_LOCAL_ROOT points at. The constructor creates the InternetImage.bucketName
 * folder inside it, and Dispose clears the variable and deletes the folder. GetLittleImage also
 * keeps a copy under ImageCache/Little of the base directory, which outlives the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PriviTra;
using Xunit;

namespace Tests.PriviTra
{
    /// <summary>Through the OSS stand-in, with IMAGE_CACHE_ROOT unset as on this machine.</summary>
    public class InternetImageTests : IDisposable
    {
        readonly string _root = Path.Combine(Path.GetTempPath(), "oss_" + Guid.NewGuid().ToString("N"));

        public InternetImageTests()
        {
            Directory.CreateDirectory(Path.Combine(_root, InternetImage.bucketName));
            // Set before any InternetImage call of the test.
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", _root);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(_root, true);
        }

        [Fact]
        public void LittleImageMissingAtFirstIsReadOnceUploaded()
        {
            const string id = "100203JD0003";
            // The cached copy lies outside the temp folder, so it is deleted before and after the
            // test; otherwise a copy from an earlier run would answer the first lookup.
            string cached = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageCache", "Little", id + "0");
            File.Delete(cached);
            try
            {
                // An image missing from the store gives null and writes nothing to the cache.
                Assert.Null(InternetImage.GetLittleImage(id + "0", true));
                Assert.False(File.Exists(cached));
                Assert.True(new InternetImage().SetImage(new List<Image> { EncryptionTests.Photo(40, 30) }, id));
                // Image 0 of the id is the first one uploaded, 40 by 30.
                Assert.Equal(new Size(40, 30), InternetImage.GetLittleImage(id + "0", true).Size);
            }
            finally
            {
                File.Delete(cached);
            }
        }
        [Fact]
        public void UploadedPhotosAreReadBackAndMissingOnesCounted()
        {
            Assert.Null(Environment.GetEnvironmentVariable("IMAGE_CACHE_ROOT"));
            const string id = "100203JD0002";
            var net = new InternetImage();
            Assert.True(net.SetImage(new List<Image> { EncryptionTests.Photo(40, 30), EncryptionTests.Photo(80, 60) }, id));
            // Each photo is stored under the id plus its position, here 1 for the second photo, in
            // the products folder.
            Assert.True(File.Exists(Path.Combine(_root, "products", id + "1")));

            Image second = net.GetImage(id, "1");
            Assert.Equal(new Size(80, 60), second.Size);
            // Tag holds the index that was asked for.
            Assert.Equal("1", second.Tag);
            Assert.Null(net.GetImage(id, "7"));

            int timedOut, missing;
            // Three images are asked for and two exist, so one counts as missing and none as timed
            // out.
            List<Image> list = net.GetImageList(id, 3, out timedOut, out missing);
            Assert.Equal(2, list.Count);
            Assert.Equal(1, missing);
            Assert.Equal(0, timedOut);

            Image little = InternetImage.GetLittleImage(id + "0", true);
            Assert.Equal(new Size(40, 30), little.Size);
            // Reading the little image leaves a copy in the cache.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageCache", "Little", id + "0")));

            Assert.True(InternetImage.ImageExists(id + "0", "products"));
            // Lookups in an unknown bucket give false and null rather than throwing.
            Assert.False(InternetImage.ImageExists(id + "0", "no-such-bucket"));
            Assert.Null(InternetImage.GetImageById(id + "0", "no-such-bucket"));
        }
    }
}
