/*
 * Turns text into QR code bitmaps and reads text back out of them with the ThoughtWorks codec,
 * always as UTF-8 in byte mode. The product helpers build on this: an id is encrypted with
 * Encryption, URL-encoded and embedded in a link that is then drawn as a code, and DecodeProductID
 * reverses the decryption step from a string holding the encrypted part after a separator.
 */
using System;
using System.Text;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using System.Web;

namespace PriviTra
{
    //编码 includes link to product detail
    public class QRCode
    {
        public Bitmap Encode(string content)
        {
            //define
            #region define
            //initize
            #region initize
            //new instance
            #region new instance
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            #endregion
            //create instance
            #region create instance
            qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            // Version 5 is a 37 by 37 module grid, and scale 5 draws each module 5 pixels wide, so
            // the symbol is roughly 185 pixels across.
            qrCodeEncoder.QRCodeVersion = 5;
            qrCodeEncoder.QRCodeScale = 5;
            #endregion
            #endregion
            //method / calcalate / bll
            #region method / calcalate / bll
            //obtain bootmap
            Image image = qrCodeEncoder.Encode(content, Encoding.UTF8);

            // The clone is what the caller receives and must dispose; the encoder's own image is
            // released right after.
            Bitmap bmp = image.Clone() as Bitmap;
			
            //dispose
            image.Dispose();
            image = null;
            #endregion
            #endregion
            return bmp;
        }
        public Bitmap Encode(string content,int version, int scale)
        {
            //define
            #region define
            //initize
            #region initize
            //new instance
            #region new instance
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            #endregion
            //create instance
            #region create instance
            qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            qrCodeEncoder.QRCodeVersion =  version;
			qrCodeEncoder.QRCodeScale = scale;
            #endregion
            #endregion
            //method / calcalate / bll
            #region method / calcalate / bll
            //obtain bootmap
            Image image = qrCodeEncoder.Encode(content, Encoding.UTF8);

            Bitmap bmp = image.Clone() as Bitmap;
			
            //dispose
            image.Dispose();
            image = null;
            #endregion
            #endregion
            return bmp;
        }

        /// <summary>
        /// 解码图片
        /// </summary>
        public string Decode(Bitmap bmp)
        {
            //define
            #region define
            //initize
            #region initize
            //new instance
            #region new instance
            QRCodeDecoder qRCodeDecoder = new QRCodeDecoder();
            #endregion
            #endregion
            //method / calcalate / bll
            #region method / calcalate / bll
            string decoderesult = qRCodeDecoder.decode(new QRCodeBitmapImage(bmp.Clone() as Bitmap), Encoding.UTF8);
            #endregion
            #endregion
            return decoderesult;
        }
		
		public Bitmap GetProductQRCode(string productid)
        {
            PriviTra.Encryption encryption = new PriviTra.Encryption();
            string encryptString = encryption.Encrypt(productid, "wenyunfei");

            // URL-encoding keeps characters of the ciphertext that are reserved in URLs from
            // breaking the query string.
            encryptString = HttpUtility.UrlEncode(encryptString);
            System.Drawing.Bitmap barcodeImage = Encode("http://shop.ixreno.cn/sale/index.html?action=0112" + encryptString);
            return barcodeImage;
        }

        public static string DecodeProductID(string url)
        {
            try
            {
                Encryption encryption = new Encryption();
                // The text is cut at ".png", split on the separator, and the second piece is
                // URL-decoded; a string with no separator throws IndexOutOfRangeException, which
                // the catch turns into an empty result.
                string encryptString = HttpUtility.UrlDecode(url.Replace(".png", "").Split('ɑ')[1]);
                // Decrypts with the same key GetProductQRCode encrypts with.
                return encryption.Decrypt(encryptString, "wenyunfei"); ;
            }
            catch
            { 
                Console.WriteLine("parse error");
                return "";
            }
        }
    }
}
