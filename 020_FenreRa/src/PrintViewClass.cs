/*
 * Holds the text fields, picture bytes and QR code image bytes that a printed view binds to. The
 * constructor fills every text field except SharePrice with fixed literal values, then encodes a
 * fixed string as a QR code and stores it as BMP bytes. Only QRCode raises PropertyChanged; the
 * other properties are plain auto-properties, so later changes to them do not notify bindings.
 */
using System.Linq;
using System.ComponentModel;
using PriviTra;
using System.IO;

namespace FenreRa
{
    public class PrintViewClass : INotifyPropertyChanged
    {
        byte[] qrCode = null;
        public byte[] QRCode
        {
            get { return qrCode; }
            set
            {
                this.qrCode = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("QRCode"));
                }
            }
        }
        public string Material { get; set; }
        public string Style { get; set; }
        public string Price { get; set; }
        public string Stone { get; set; }
        public string Desp { get; set; }
        public string ComName { get; set; }

        public string Name { get; set; }
        public string Weight { get; set; }
        public string PriductNumber { get; set; }



        /// <summary>
        /// Field initializers run before the constructor body, so this encoder already exists when
        /// the constructor calls Encode.
        /// </summary>
        PriviTra.QRCode rq = new PriviTra.QRCode();
        public PrintViewClass()
        {
            Name = "翡翠手镯";
            Material = "翡翠";
            Style = "挂件";
            Price = "￥12000";
            Desp = "这是一段很长很长很长很长很长很长很长很长的描述";
            Weight = "12.9";
            ComName = "示例公司";
            PriductNumber = "FSAA1510300001";
            Stone = "50#";
            CertificateNumber = "WSASDS";


            MemoryStream s = new MemoryStream();
            // The encoded text ends with the same string assigned to PriductNumber; the image is
            // written into the memory stream as BMP, and the stream's bytes become QRCode.
            rq.Encode("10000FSAA1510300001").Save(s, System.Drawing.Imaging.ImageFormat.Bmp);
            QRCode = s.ToArray();
        }

        public string CertificateNumber
        {
            get;
            set;
        }


        public byte[] Picture { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;

        public string SharePrice
        {
            get;
            set;
        }
    }
}
