/*
 * Exports operation records to an Excel 97–2003 workbook in two passes over the same list. The
 * first pass looks up each record's goods and picture and anchors the picture in column 0. The
 * second pass writes a header in row 0 and one data row per record from column 1. Record n
 * (0-based) lands on row n+1 in both passes. The second pass reads goods by row, so both loops
 * must walk OperationRecords in the same order.
 */
using Aspose.Cells;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using System;
using System.Collections.Generic;
using System.IO;
using PriviTra;

namespace ELRANO.Office.Utility.Excel
{
    public class ELRANOSaleRecordExportImp : PriviTra.Common.IHCTSaleRecordExport
    {
        public void ExportExcel(string filesavepath, List<ELRANOOperationRecord> OperationRecords)
        {
            // Starts at 1 because row 0 is the header, so each picture sits on its record's data
            // row.
            int rowindex = 1;
            Workbook workBook = new Workbook(FileFormatType.Excel97To2003);
            if (workBook.Worksheets != null && workBook.Worksheets.Count > 0)
            {
                Worksheet workSheet = workBook.Worksheets[0];

                Aspose.Cells.Range range = workSheet.Cells.CreateRange(0,0,30,30);
                workSheet.Cells.AddRange(range);

                Cells cells = workSheet.Cells;//得到workSheet的单元格集合

                List<ELRANOGoods> goods = new List<ELRANOGoods>();
                foreach (var item in OperationRecords)
                {
                    // The goods lookup uses the record's GoodsID and the current account UUID, and
                    // its result is cast directly to ELRANOGoods.
                    ELRANOGoods good = (ELRANOGoods)RaldaRa.PrisaliaWebAPI.Sale.GetSingleGoods(item.GoodsID, ELRANO.Model.Request.enumModelType.ELRANOGoods, PriviTra.ShopInf.AccountInfo.UUID).GetGoodsByType(ELRANO.Model.Request.enumModelType.ELRANOGoods);
                    // This is added before the picture lookup, so goods[i] stays aligned with
                    // OperationRecords[i] whether or not an image is found.
                    goods.Add(good);
                    byte[] b;
                    // The image key is GoodsID followed by the first comma-separated entry of
                    // PCPhotoCount; for example, id "A1" and "x,y" give "A1x".
                    b = InternetImage.GetImageById((item.GoodsID + good.PCPhotoCount.Split(',')[0]), InternetImage.bucketName);
                    int tem = 0;
                    // Null means no image came back, so the loop falls back to the GoodsID +
                    // "default" key. tem runs 1 to 10 with one lookup each and breaks at 11,
                    // giving at most ten fallback lookups.
                    while (b == null)
                    {
                        tem++;
                        if (tem >10 )
                        {
                            break;
                        }

                    
                        b = InternetImage.GetImageById((item.GoodsID + "default"), InternetImage.bucketName);

                    }
                    // With no image, the row still advances, so later pictures stay on their own
                    // records' rows.
                    if (b == null)
                    {
                        rowindex++;
                        continue;
                    }
                    else
                    {
                        System.IO.MemoryStream stream = new System.IO.MemoryStream(b);
                        // The picture is anchored from (rowindex, 0) to (rowindex + 1, 1), so it
                        // covers the single column-0 cell of that row.
                        workSheet.Pictures.Add(rowindex, 0, rowindex + 1, 1, stream);

                        rowindex++;
                    }
                }



                // The header starts at column 1 because column 0 holds the pictures; the
                // post-increment gives 15 labels in columns 1–15.
                rowindex = 0;
                int columnindex = 1;
                cells[rowindex, columnindex++].PutValue("借货日期	");
                cells[rowindex, columnindex++].PutValue("商户");
                cells[rowindex, columnindex++].PutValue("件数");
                cells[rowindex, columnindex++].PutValue("操作类型");
                cells[rowindex, columnindex++].PutValue("结算价格");
                cells[rowindex, columnindex++].PutValue("结账情况");
                cells[rowindex, columnindex++].PutValue("品名");
                cells[rowindex, columnindex++].PutValue("买方");
                cells[rowindex, columnindex++].PutValue("结算价格");
                cells[rowindex, columnindex++].PutValue("结算日期");
                cells[rowindex, columnindex++].PutValue("公司收入");
                cells[rowindex, columnindex++].PutValue("公司支出");
                cells[rowindex, columnindex++].PutValue("支付人");
                cells[rowindex, columnindex++].PutValue("实际收入");
                cells[rowindex, columnindex++].PutValue("结账情况");

                rowindex = 1;
                foreach (var item in OperationRecords)
                {
                    columnindex =1;
                    cells[rowindex, columnindex++].PutValue(item.OperationDate.ToString("yyyy-MM-dd"));
                    string owner = RaldaRa.PrisaliaWebAPI.ShareWebApi.GetGoodsOrgOwner(item.GoodsID);
                    // GoodsID needs at least six characters, or Substring throws. When its prefix
                    // equals the account number, the shop and user name are shown; otherwise the
                    // owner from the web API is shown.
                    if(item.GoodsID.Substring(0,6)==ShopInf.AccountInfo.Account.ToString())
                            cells[rowindex, columnindex++].PutValue( ShopInf.AccountInfo.ShopName + " " + ShopInf.AccountInfo.UserName);
                    else
                        cells[rowindex, columnindex++].PutValue(owner);

                    cells[rowindex, columnindex++].PutValue( item.OperationParam2.ToString() + " 件");
                    // The stored integer is printed by its enum name; values not defined in the
                    // enum print as the number.
                    cells[rowindex, columnindex++].PutValue(((PrisaliaEnum.OperationType)item.OperationType).ToString() + " ");
                    cells[rowindex, columnindex++].PutValue( " 元");

                    cells[rowindex, columnindex++].PutValue( " 未知");
                    // rowindex - 1 maps the row back to the record index, so row 1 reads goods[0].
                    cells[rowindex, columnindex++].PutValue(goods[rowindex-1].GoodsName + " ");
                    cells[rowindex, columnindex++].PutValue(item.OperationObject + " ");
                    // The amount is OperationParam2 (the piece count shown in column 3) times
                    // OperationParam1; for example, 3 and 20 give 60.
                    cells[rowindex, columnindex++].PutValue((item.OperationParam2 * item.OperationParam1).ToString() + " ");
                    // This is the export date, not a value taken from the record.
                    cells[rowindex, columnindex++].PutValue(DateTime.Now.ToString("yyyy-MM-dd"));//结算日期
                    cells[rowindex, columnindex++].PutValue(" 元");
                    cells[rowindex, columnindex++].PutValue(" 元");
                    cells[rowindex, columnindex++].PutValue(" 元"); 
                    cells[rowindex, columnindex++].PutValue(" 元");
                    cells[rowindex, columnindex++].PutValue(" 未知");
                    rowindex++;

                }

                workSheet.AutoFitRows();
            }

            // Save runs even when the worksheet block was skipped.
            workBook.Save(filesavepath);
        }
    }
}
