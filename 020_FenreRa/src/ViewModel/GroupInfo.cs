
/*
 * Holds counts and money totals for one OpDate: sales, lends, returns, transfers and
 * cancellations, with cancel price, sale price and profit, all as int.
 */
namespace FenreRa.ViewModel
{
    public class GroupInfo
    {
        public string OpDate { get; set; }

        public int SaleCount { get; set; }

        public int LendCount { get; set; }

        public int ReturnCount { get; set; }

        public int TransferCount { get; set; }

        public int CanclePrice { get; set; }

        public int CancleCount { get; set; }

        public int SalePrice { get; set; }

        public int Profit { get; set; }

    }
}
