/*
 * Holds the check order data that the renderer prints: a master record with shop details and a
 * list of CheckOrder lines, one per table row. Totals of available and lent stock are summed from
 * the lines on each read, not stored.
 */
using System.Drawing.Printing;
using System.Linq;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xaml;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Printing;
using System.Reflection.Emit;


namespace Prisalia.FileExplorer.WPFPrint
{
    public class CheckOrder
    {
        public string GoodsIndex { get; set; }
        public string GoodsNumber { get; set; }
        public string GoodsName { get; set; }
        public string GoodsStyle { get; set; }
        public string GoodsWeight { get; set; }
        public int StockAvialiableCount { get; set; }
        public int StockLendCount { get; set; }
        public string LabelPrice { get; set; }
        public string CerNumber { get; set; }
        public string GoodsDescription { get; set; }
    }

    public class CheckOrderMaster
    {
        public CheckOrderMaster()
        {
            // The list starts empty, so both totals are 0 before any line is added.
            m_orderDetails = new List<CheckOrder>();
        }
        public string ShopNumber { get; set; }
        public string ShopName { get; set; }

        /// <summary>
        /// Public field behind OrderDetails, so assigning a new list changes what the property and
        /// both totals see.
        /// </summary>
        public List<CheckOrder> m_orderDetails;

        public List<CheckOrder> OrderDetails
        {
            get { return m_orderDetails; }
        }
        public int SumAvialiableCount
        {
            get 
            {
                // Example: lines with 3 and 5 available give 8.
                return OrderDetails.Sum(e => e.StockAvialiableCount);
            }
        }
        public int SumLendCount
        {
            get
            {
                return OrderDetails.Sum(e => e.StockLendCount);
            }
        }
    }

}
