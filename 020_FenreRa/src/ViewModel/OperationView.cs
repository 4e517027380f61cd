/*
 * A plain record of one goods operation. It holds the operation type, the cost price, the sale
 * price and the quantity, the seller as an int, the buyer's name and phone, and a remark. It keeps
 * a full Date next to separate Day, Month, Week and Year integers. Prices are ints. Nothing here
 * computes any value, so whoever fills the record decides how the parts relate.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Timers;
using System.Windows.Threading;

using ELRANO.Model.ELRANOModel;
using ELRANO.Model;
using FenreRa;
using static ELRANO.Model.PrisaliaEnum;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using ELRANO.DALInterface;

namespace FenreRa.ViewModel
{
    public class OperationView
    {
        /// <summary>
        /// 成本价
        /// </summary>
        public int BuyPrice { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public string GoodsID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public OperationType OperationType { get; set; }

        /// <summary>
        /// 出售者
        /// </summary>
        public int Seller { get; set; }
        /// <summary>
        /// 购买者
        /// </summary>
        public string Buyer { get; set; }
        public string BuyerPhone { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        public int SalePrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int SaleCount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// Date and the Day, Month, Week and Year values are separate properties; none is derived
        /// from another, so callers must set them to agree.
        /// </summary>
        public DateTime Date { get; set; }

        public int Day { get; set; }
        public int Month { get; set; }
        public int Week { get; set; }
        public int Year { get; set; }

    }
}
