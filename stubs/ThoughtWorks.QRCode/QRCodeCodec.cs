// Stand-in for the ThoughtWorks.QRCode library (not served): the members PriviTra.QRCode calls.
// Encoding and decoding are handed on to ZXing.Net; version and scale are kept as given.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ThoughtWorks.QRCode.Codec.Data;
using ZXing;
using ZXing.QrCode;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE }

        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        /// <summary>QR version 1-40; content that does not fit it throws.</summary>
        public int QRCodeVersion { get; set; } = 7;

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>
        /// Black modules on white, a 4-module quiet zone round them, error correction level L.
        /// </summary>
        public Bitmap Encode(string content, Encoding encoding)
        {
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.QR_VERSION, QRCodeVersion },
                { EncodeHintType.CHARACTER_SET, encoding.WebName },
                { EncodeHintType.MARGIN, 4 },
            };
            var matrix = new QRCodeWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0, hints);
            int scale = Math.Max(1, QRCodeScale);
            var bmp = new Bitmap(matrix.Width * scale, matrix.Height * scale);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                {
                    for (int x = 0; x < matrix.Width; x++)
                    {
                        if (matrix[x, y])
                        {
                            g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
                        }
                    }
                }
            }
            return bmp;
        }
    }

    public class QRCodeDecoder
    {
        /// <summary>Throws when the image holds no readable QR code.</summary>
        public string decode(QRCodeBitmapImage image, Encoding encoding)
        {
            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
            reader.Options.CharacterSet = encoding.WebName;
            reader.Options.TryHarder = true;
            Result result = reader.Decode(image.Bitmap);
            if (result == null)
            {
                throw new ArgumentException("no QR code found in the image");
            }
            return result.Text;
        }
    }
}

namespace ThoughtWorks.QRCode.Codec.Data
{
    public class QRCodeBitmapImage
    {
        public QRCodeBitmapImage(Bitmap image)
        {
            Bitmap = image;
        }

        internal Bitmap Bitmap { get; }
    }
}
