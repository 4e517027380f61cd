/*
 * Prints an operation list and checks phone numbers. Print fills a PrintParas from the grid, the
 * totals and the logged-in account, with both operator and printer set to the current user, and
 * hands it to PrintTriplePaper. The order number also serves as the operation time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using static ELRANO.Model.PrisaliaEnum;
using Prisalia.PrintPage;
using PriviTra;

namespace RenriVik.BLL
{
    class ForOperation
    {
        List<ELRANOGoodsBase> operationList;

        public string remrak = "";

        public ForOperation(List<ELRANOGoodsBase> _operationList)
        {
            try
            {
                this.operationList = _operationList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public bool Print(String operationType,DataGridView dgv , String orderNum, int productCount,
            float sumOfPrice, String customer,string remarks)
        {
            try
            {
                string title = PriviTra.ShopInf.AccountInfo.ComName + PriviTra.ShopInf.AccountInfo.ShopName + operationType + "清单";
                // orderNum must be a 17-digit timestamp in the yyyyMMddHHmmssfff layout. Anything
                // else makes ParseExact throw, and the catch turns that into a print failure.
                DateTime timeOfOparete = DateTime.ParseExact(orderNum, "yyyyMMddHHmmssfff", null);

                PrintParas pp = new PrintParas();
                pp.CountOfOparete = productCount;
                pp.DgvPrint = dgv;
                pp.OrderNum = orderNum;
                pp.PersonOfOparete = PriviTra.ShopInf.AccountInfo.UserName;
                pp.PersonOfPirnt = PriviTra.ShopInf.AccountInfo.UserName;
                pp.SumPrece = sumOfPrice;
                pp.TimeOfOparete = timeOfOparete;
                pp.Title = title;
                pp.Customer = customer;
                pp.Remarks = remarks;

                PrintTriplePaper printDocument = new PrintTriplePaper(pp);
                printDocument.print();

                // Returns true whenever printing finishes without throwing. Failures surface only
                // as exceptions, never as false.
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ForOperation), ex);
                throw new Exception("打印失败，失败原因:\n" + ex.Message);
            }
        }

        public bool RegexPhoneNumber(string number)
        {
            // Only the end is anchored, so the match succeeds when the last eleven characters are
            // a 1 followed by ten digits. For example, 13812345678 matches, but 1381234567, which
            // has only nine digits after the 1, does not.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("1\\d{10}$");
            return regex.IsMatch(number);
        }
    }
}
