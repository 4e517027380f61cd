/*
 * Round-trips QR codes through QRCode: Encode and Decode of free text, and a product code whose
 * content is a fixed URL followed by the url-encoded, encrypted goods id.
 */
using System.Web;
using PriviTra;
using Xunit;

namespace Tests.PriviTra
{
    public class QRCodeTests
    {
        const string ProductUrl = "http://shop.ixreno.cn/sale/index.html?action=0112";

        [Fact]
        public void EncodedTextDecodesBack()
        {
            var qr = new QRCode();
            // The text mixes ASCII, Chinese characters and ¥.
            using (var bmp = qr.Encode("柜台A-17 冰种手镯 ¥3800", 6, 3))
            {
                Assert.Equal("柜台A-17 冰种手镯 ¥3800", qr.Decode(bmp));
            }
        }

        [Fact]
        public void ProductCodeCarriesTheEncryptedId()
        {
            var qr = new QRCode();
            string url;
            using (var bmp = qr.GetProductQRCode("100203JD00012345"))
            {
                url = qr.Decode(bmp);
            }
            Assert.StartsWith(ProductUrl, url);
            string cipher = HttpUtility.UrlDecode(url.Substring(ProductUrl.Length));
            // The cipher must not expose the shop number at the start of the id.
            Assert.DoesNotContain("100203", cipher);
            Assert.Equal("100203JD00012345", new Encryption().Decrypt(cipher, "wenyunfei"));

            // A saved file name is product, the ɑ marker, the url-encoded cipher and .png;
            // DecodeProductID recovers the id from it and returns an empty string when anything
            // else follows the marker.
            string saved = "productɑ" + HttpUtility.UrlEncode(cipher) + ".png";
            Assert.Equal("100203JD00012345", QRCode.DecodeProductID(saved));
            Assert.Equal("", QRCode.DecodeProductID(saved.Replace("ɑ", "ɑx")));
        }
    }
}
