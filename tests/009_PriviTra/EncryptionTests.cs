/*
 * Exercises the encryption helpers. EncryptFile writes and reads images stored encrypted,
 * Encryption.Encrypt and Decrypt work on byte arrays with a key string, and CheckOrderReader reads
 * an encrypted stock-check CSV into rows. Each test instance gets its own temp folder, which
 * Dispose removes. Photo draws a test image that InternetImageTests reuses.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using PriviTra;
using PriviTra.Common;
using Xunit;

namespace Tests.PriviTra
{
    public class EncryptionTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "privitra_" + Guid.NewGuid().ToString("N"));

        public EncryptionTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// A blue image with its top-left quarter gold: in a 64 by 48 image, pixel (5, 5) is gold
        /// and (60, 40) is blue.
        /// </summary>
        internal static Bitmap Photo(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(30, 120, 200));
                g.FillRectangle(Brushes.Gold, 0, 0, width / 2, height / 2);
            }
            return bmp;
        }

        [Fact]
        public void PhotoFileIsStoredEncryptedAndReadBack()
        {
            string file = Path.Combine(_dir, "0.jpg");
            using (Bitmap photo = Photo(64, 48))
            {
                // Saved as PNG through the encrypting writer, even though the file is named .jpg.
                EncryptFile.WriteImage(file, photo, ImageFormat.Png);
            }
            byte[] stored = File.ReadAllBytes(file);
            // A plain PNG starts with byte 137 (0x89), so a different first byte shows the file
            // was not written as a plain PNG.
            Assert.NotEqual(137, stored[0]);
            using (var back = (Bitmap)EncryptFile.ReadImage(file))
            {
                Assert.Equal(Color.Gold.ToArgb(), back.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.FromArgb(30, 120, 200).ToArgb(), back.GetPixel(60, 40).ToArgb());
            }
        }

        [Fact]
        public void WrongKeyOrDamagedDataFailsToDecrypt()
        {
            byte[] plain = Encoding.UTF8.GetBytes("编号,名称\nA001,手镯");
            byte[] enc = Encryption.Encrypt(plain, "PRISALIA_GR_ENCRYPT");
            Assert.Equal(plain, Encryption.Decrypt(enc, "PRISALIA_GR_ENCRYPT"));
            // The other key string fails with CryptographicException instead of returning wrong
            // bytes; a flipped last bit and bytes that were never encrypted fail the same way.
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(enc, "PRISALIA_GR_BMP_ENCRYPT"));
            enc[enc.Length - 1] ^= 1;
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(enc, "PRISALIA_GR_ENCRYPT"));
            Assert.Throws<CryptographicException>(() => Encryption.Decrypt(plain, "PRISALIA_GR_ENCRYPT"));
        }

        [Fact]
        public void PlainImagesAreNotDecrypted()
        {
            foreach (ImageFormat format in new[] { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png })
            {
                string file = Path.Combine(_dir, "plain." + format);
                using (Bitmap photo = Photo(32, 32))
                {
                    photo.Save(file, format);
                }
                // Unencrypted JPEG, BMP and PNG files are returned byte for byte.
                Assert.Equal(File.ReadAllBytes(file), EncryptFile.ReadImageBytes(file));
            }
        }

        [Fact]
        public void EncryptedStockCheckFileIsRead()
        {
            // A header line and two rows of eleven columns, the last being the ID; the second row
            // has an empty description.
            string csv = "序号,编号,名称,款式,重量,在库,借出,标价,证书,描述,ID\n"
                + "1,A001,冰种手镯,手镯,12.5,1,0,3800,GIC001,无纹裂,100203A001\n"
                + "2,A002,福豆,挂坠,3.25,0,1,1200,GIC002,,100203A002\n";
            string file = Path.Combine(_dir, "check.enc");
            // Encrypted with the second key string, the one ReadCheckOrder is expected to use.
            File.WriteAllBytes(file, Encryption.Encrypt(Encoding.UTF8.GetBytes(csv), "PRISALIA_GR_BMP_ENCRYPT"));

            var rows = CheckOrderReader.ReadCheckOrder(file);

            // The header is not returned as a row; the weight is parsed as 12.5 and the label
            // price as 3800.
            Assert.Equal(2, rows.Count);
            Assert.Equal("冰种手镯", rows[0].GoodsName);
            Assert.Equal(12.5f, rows[0].GoodsWeight);
            Assert.Equal(3800, rows[0].LabelPrice);
            Assert.Equal(1, rows[1].StockLendCount);
            Assert.Equal("100203A002", rows[1].ID);
        }
    }
}
