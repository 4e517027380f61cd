using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using ELRANO.Model.ELRANOModel;
using Prisalia.PrintLabel;
using PriviTra;

namespace RenneDor.BLL
{
    /// <summary>
    /// 标签打印：查询（网络或本地，与修改页同样的翻页和查看窗口）和在 GoDEX 标签打印机上打印标签
    /// </summary>
    public class ForTPPrint : ForTPUpdate
    {
        /// <summary>
        /// 待打印的货品
        /// </summary>
        public List<ELRANOGoodsBase> printList = new List<ELRANOGoodsBase>();

        /// <summary>
        /// 显示货品
        /// </summary>
        public void ShowForm(ELRANOGoodsBase goods, bool isInternet)
        {
            ShowProduct(goods, isInternet);
        }

        /// <summary>
        /// 打印标签：printList 中的每件货品按 copies 中其编号的张数打印（没有的打一张）。
        /// Returns the number of labels printed; 0 when there is no GoDEX printer or the print fails.
        /// </summary>
        public int Print(Dictionary<string, int> copies)
        {
            string printerName = CheckPrintLabel.FindPrinter("GoDEX");
            if (printerName == null)
            {
                return 0;
            }
            List<ELRANOGoodsBase> labels = new List<ELRANOGoodsBase>();
            foreach (ELRANOGoodsBase goods in printList)
            {
                int count;
                if (!copies.TryGetValue(Text(goods, "GoodsNumber"), out count))
                {
                    count = 1;
                }
                for (int i = 0; i < count; i++)
                {
                    labels.Add(goods);
                }
            }
            if (labels.Count == 0)
            {
                return 0;
            }
            int printed = 0;
            try
            {
                using (PrintDocument document = new PrintDocument())
                {
                    document.DocumentName = "标签";
                    document.PrinterSettings.PrinterName = printerName;
                    // 60 x 40 mm label
                    document.DefaultPageSettings.PaperSize = new PaperSize("Label", 236, 157);
                    document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    document.PrintPage += (s, e) =>
                    {
                        DrawLabel(e.Graphics, labels[printed]);
                        printed++;
                        e.HasMorePages = printed < labels.Count;
                    };
                    document.Print();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ForTPPrint), ex);
                return 0;
            }
            return printed;
        }

        /// <summary>
        /// One label: shop, name, number, material and style, weight, certificate and label price on
        /// the left, the QR code of the goods ID on the right.
        /// </summary>
        private static void DrawLabel(Graphics g, ELRANOGoodsBase goods)
        {
            g.PageUnit = GraphicsUnit.Millimeter;
            using (Font font = new Font("宋体", 2.6f, GraphicsUnit.Millimeter))
            using (Font bold = new Font("宋体", 3.2f, FontStyle.Bold, GraphicsUnit.Millimeter))
            using (Bitmap qr = new QRCode().Encode(goods.GetID()))
            {
                string[] lines =
                {
                    ShopInf.AccountInfo == null ? "" : ShopInf.AccountInfo.ComName,
                    Text(goods, "GoodsName"),
                    "编号: " + Text(goods, "GoodsNumber"),
                    Text(goods, "GoodsMaterial") + " " + Text(goods, "GoodsStyle"),
                    "重量: " + Text(goods, "GoodsWeight", "MetalWeight"),
                    "证书: " + Text(goods, "GoodsCertificateNumber", "GoodsCerNumber"),
                };
                float y = 2;
                foreach (string line in lines)
                {
                    g.DrawString(line, font, Brushes.Black, 2, y);
                    y += 4;
                }
                g.DrawString("￥" + Text(goods, "LabelPrice"), bold, Brushes.Black, 2, y + 1);
                g.DrawImage(qr, 38, 4, 20, 20);
            }
        }

        /// <summary>
        /// The first of the named properties the goods' type has, as text; "" when none.
        /// </summary>
        private static string Text(ELRANOGoodsBase goods, params string[] names)
        {
            foreach (string name in names)
            {
                var property = goods.GetType().GetProperty(name);
                if (property != null)
                {
                    return Convert.ToString(property.GetValue(goods, null));
                }
            }
            return "";
        }
    }
}
