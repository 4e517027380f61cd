/*
 * Loads a comma-separated goods list from a file into ELRANOGoods objects. The whole file is
 * buffered in memory and decrypted when the path ends in ".enc". It is then read as UTF-8 text
 * whose first line is a header and whose every later line is one record. Any read, decrypt or
 * parse error goes to the caller, so one bad line fails the whole load.
 */
using ELRANO.Model.ELRANOModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PriviTra.Common
{
    public class CheckOrderReader
    {
        public static List<ELRANOGoods> ReadCheckOrder(string path)
        {
            List<ELRANOGoods> listVer = new List<ELRANOGoods>();
            string[] record = null;
            try
            {
                MemoryStream ms = new MemoryStream();
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    // Reads in 1,024,000-byte chunks until Read returns 0, so files larger than
                    // one buffer are still loaded whole.
                    byte[] bs = new byte[1024000];
                    int TotalLength = fs.Read(bs, 0, 1024000);

                    while (TotalLength > 0)
                    {
                        ms.Write(bs, 0, TotalLength);
                        TotalLength = fs.Read(bs, 0, 1024000);
                    }
                }
                byte[] validateData = new byte[1];
                // The suffix test is case-sensitive, so a path ending in ".ENC" is read as plain
                // text.
                if (path.EndsWith(".enc"))
                {
                    validateData = PriviTra.Encryption.Decrypt(ms.ToArray(), "PRISALIA_GR_BMP_ENCRYPT");
                    ms.Dispose();
                }
                else
                {
                    validateData = ms.ToArray();
                }
                MemoryStream streamIn = new MemoryStream(validateData);
                streamIn.Position = 0;
                using (StreamReader reader = new StreamReader(streamIn, Encoding.UTF8))
                {
                    // The header is read and split but not used; on an empty file ReadLine returns
                    // null and Split throws.
                    string title = reader.ReadLine();
                    string[] t = title.Split(',');

                    while (!reader.EndOfStream)
                    {
                        string str = reader.ReadLine();
                        // Split has no quoting, so a comma inside a field shifts the columns. A
                        // line with fewer than 11 fields throws IndexOutOfRangeException, and
                        // column 0 is never read.
                        record = str.Split(',');
                        ELRANOGoods tempOrder = new ELRANOGoods();
                        tempOrder.GoodsNumber = record[1];
                        tempOrder.GoodsName = record[2];
                        tempOrder.GoodsStyle = record[3];
                        tempOrder.GoodsWeight = float.Parse(record[4]);
                        tempOrder.StockAvialiableCount = int.Parse(record[5]);
                        tempOrder.StockLendCount = int.Parse(record[6]);
                        tempOrder.LabelPrice = int.Parse(record[7]);
                        tempOrder.GoodsCertificateNumber = record[8];
                        tempOrder.GoodsDescription = record[9];
                        tempOrder.ID = record[10];
                        listVer.Add(tempOrder);

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listVer;
        }
    }
}
