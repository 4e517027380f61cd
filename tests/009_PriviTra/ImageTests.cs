/*
 * Exercises PriviTra's image code on bitmaps built in memory. It covers cropping with per-channel
 * scaling, and white balance gains measured from a grey card, stored and applied. It also covers
 * the local photo store, which writes encrypted files under the base directory and reads them
 * back. Each test removes the files it creates, so a run leaves no settings file or asset folder
 * behind.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PriviTra;
using Xunit;

namespace Tests.PriviTra
{
    public class ImageTests
    {
        [Fact]
        public void CutCopiesTheRegionAndScalesBlueAndGreen()
        {
            var source = new Bitmap(300, 200);
            source.SetPixel(10, 20, Color.FromArgb(40, 100, 200));
            // The source pixel (40, 100, 200) is expected as (40, 50, 255): green times 0.5 gives
            // 50, and blue times 2.0 gives 400, held at 255.
            var cut = (Bitmap)CutImage.Cut(source, 10, 20, 100, 50, 0.5, 2.0);
            Assert.Equal(new Size(100, 50), cut.Size);
            Assert.Equal(Color.FromArgb(40, 50, 255).ToArgb(), cut.GetPixel(0, 0).ToArgb());

            // a region past the edge starts again at 0 and is 100 pixels narrower than the frame
            var wide = new Bitmap(300, 200);
            wide.SetPixel(0, 0, Color.Red);
            // Worked through: 250 + 100 = 350 overshoots the 300-wide frame, so the expected width
            // is 300 - 100 = 200 and the red pixel set at (0, 0) is the crop's first pixel.
            var edge = (Bitmap)CutImage.Cut(wide, 250, 0, 100, 50, 1.0, 1.0);
            Assert.Equal(new Size(200, 50), edge.Size);
            Assert.Equal(Color.Red.ToArgb(), edge.GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void WhiteBalanceOfAGreyCardIsStoredAndApplied()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory + "WhiteBalanceValue.xml";
            // Deleted first so that the gains read back later come from this test's
            // SetWhiteBalance and not from an earlier run.
            File.Delete(file);
            try
            {
                var card = new Bitmap(20, 20);
                using (Graphics g = Graphics.FromImage(card))
                {
                    g.Clear(Color.FromArgb(200, 200, 100));
                }
                float[] gains = ImageOptimizing.WhiteBalance(card);
                // Applying these gains below turns (200, 200, 100) into (200, 200, 200), so the 2
                // lifts blue from 100 to 200.
                Assert.Equal(new[] { 1f, 2f }, gains);
                Assert.False(ImageOptimizing.ValidateWhiteBalance(gains));
                GetDataFromXML.SetWhiteBalance(gains);

                // Called without gains, ImageOptimize is expected to use the ones just stored,
                // which makes the card grey.
                Bitmap fixedCard = ImageOptimizing.ImageOptimize(card);
                Assert.Equal(Color.FromArgb(200, 200, 200).ToArgb(), fixedCard.GetPixel(3, 3).ToArgb());
                // the gains given: blue doubled past 255 stays the brightest, not wrapped to a dark value
                Color bright = ImageOptimizing.ImageOptimize(fixedCard, gains).GetPixel(3, 3);
                Assert.Equal(255, bright.B);
                Assert.True(bright.R < bright.B && bright.G < bright.B, bright.ToString());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LocalPhotosHdAndThumbnailAreStoredEncryptedAndReadBack()
        {
            const string id = "100203JD0001";
            var local = new LocalImage();
            var photos = new List<Image> { EncryptionTests.Photo(64, 64), EncryptionTests.Photo(64, 64) };
            photos[0].Tag = "0";
            photos[1].Tag = "1";
            var hd = new List<Image> { EncryptionTests.Photo(256, 256) };
            hd[0].Tag = "0.xl";
            try
            {
                Assert.True(local.SetImage(photos, id));
                Assert.True(local.SetImage(hd, id));
                Assert.True(local.SetDefaultImage(EncryptionTests.Photo(32, 32), id));

                string folder = AppDomain.CurrentDomain.BaseDirectory + "Assets/prisalia/uploadimg/J/D/" + id;
                // A plain JPEG begins with the byte 0xFF, so any other first byte shows the file
                // was written encrypted.
                Assert.NotEqual(0xFF, File.ReadAllBytes(Path.Combine(folder, "0.jpg"))[0]);

                // Index 2 was never stored, so only tags 0 and 1 come back; below, the flag true
                // asks for the HD copy tagged 0.xl, 256 pixels wide.
                List<Image> back = local.GetImageList(id, "0,1,2");
                Assert.Equal(new object[] { "0", "1" }, back.ConvertAll(i => i.Tag).ToArray());
                List<Image> backHd = local.GetImageList(id, "0", true);
                Assert.Equal(256, Assert.Single(backHd).Width);
                Assert.Equal(32, local.GetImage(id, "default").Width);
            }
            finally
            {
                // Runs even when an assertion fails, and the check after the block expects it to
                // remove the whole uploadimg folder.
                Assert.True(local.DeleteAllImages());
            }
            Assert.False(Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Assets/prisalia/uploadimg/"));
        }
    }
}
