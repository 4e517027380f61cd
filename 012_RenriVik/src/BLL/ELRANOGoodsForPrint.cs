/*
 * Holds one goods item together with the sale price, discount, settlement price and count that
 * CreateDGV writes into its print grid row.
 */
using ELRANO.Model.ELRANOModel;

namespace RenriVik.BLL
{
    public class ELRANOGoodsForPrint
    {
        public ELRANOGoodsBase Goods;
        public int SalePrice;
        public float Account;
        public float DealPrice;
        public int SaleCount;

        public ELRANOGoodsForPrint(ELRANOGoodsBase goods, int salePrice, float account, float dealPrice, int saleCount)
        {
            this.Goods = goods;
            this.SalePrice = salePrice;
            this.Account = account;
            this.DealPrice = dealPrice;
            this.SaleCount = saleCount;
        }
    }
}
