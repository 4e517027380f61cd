using System;
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.Statistic;
using SyvoVia.PrisaliaControls;

namespace VelmeVik.BLL
{
    /// <summary>
    /// Sums the server's statistic rows (one per material and style) for StatisticForm: the totals
    /// line and the per-material and per-style tables. For stock, type 0 counts all goods, 1 those
    /// in stock (Avialiable) and 2 those lent out (Lend). The detail lists hold three dictionaries:
    /// count, buy price and label price (for sales: the money taken).
    /// </summary>
    public class ForStatistic
    {
        /// <summary>The start of a range chosen as "30天", "60天", "90天", "半年" or "一年": midnight that long ago.</summary>
        public DateTime TimeOfBegin(string daysComboText)
        {
            DateTime today = DateTime.Now.Date;
            switch (daysComboText)
            {
                case "半年":
                    return today.AddMonths(-6);
                case "一年":
                    return today.AddYears(-1);
                default:
                    return today.AddDays(-int.Parse(daysComboText.TrimEnd('天')));
            }
        }

        public Dictionary<string, double> StatisticTotal(List<GoodsStatistic> list, int type)
        {
            return Total(list.Select(g => Values(g, type)));
        }

        public Dictionary<string, double> StatisticSaleTotal(List<SaleSatistic> list)
        {
            return Total(list.Select(Values));
        }

        public List<Dictionary<string, double>> StatisticMaterialDetail(List<GoodsStatistic> list, int type)
        {
            return Detail(list, g => g.GoodsMaterial, g => Values(g, type));
        }

        public List<Dictionary<string, double>> StatisticMaterialDetail(List<SaleSatistic> list)
        {
            return Detail(list, s => s.GoodsMaterial, Values);
        }

        public List<Dictionary<string, double>> StatisticStyleDetail(string material, List<GoodsStatistic> list, int type)
        {
            return Detail(list.Where(g => g.GoodsMaterial == material), g => g.GoodsStyle, g => Values(g, type));
        }

        public List<Dictionary<string, double>> StatisticStyleDetail(List<SaleSatistic> list, string material)
        {
            return Detail(list.Where(s => s.GoodsMaterial == material), s => s.GoodsStyle, Values);
        }

        /// <summary>Count, buy price and label price of one row for the stock type.</summary>
        static double[] Values(GoodsStatistic g, int type)
        {
            bool available = type != 2, lent = type != 1;
            return new[]
            {
                (available ? g.SumAvialiable : 0) + (lent ? g.SumLend : 0),
                (available ? g.AvialiableBuyPrice : 0) + (lent ? g.LendBuyPrice : 0),
                (available ? g.AvialiableLabelPrice : 0) + (lent ? g.LendLabelPrice : 0),
            };
        }

        static double[] Values(SaleSatistic s)
        {
            return new[] { s.Count, s.BuyPrice, s.Money };
        }

        static Dictionary<string, double> Total(IEnumerable<double[]> rows)
        {
            double[] sum = new double[3];
            foreach (double[] row in rows)
            {
                for (int i = 0; i < 3; i++)
                {
                    sum[i] += row[i];
                }
            }
            return new Dictionary<string, double>
            {
                { StatisticDetailControl.account, sum[0] },
                { StatisticDetailControl.buyPrice, sum[1] },
                { StatisticDetailControl.labelPrice, sum[2] },
            };
        }

        static List<Dictionary<string, double>> Detail<T>(IEnumerable<T> rows, Func<T, string> key, Func<T, double[]> values)
        {
            var detail = new List<Dictionary<string, double>> { new Dictionary<string, double>(), new Dictionary<string, double>(), new Dictionary<string, double>() };
            foreach (T row in rows)
            {
                double[] v = values(row);
                string k = key(row) ?? "";
                for (int i = 0; i < 3; i++)
                {
                    double old;
                    detail[i].TryGetValue(k, out old);
                    detail[i][k] = old + v[i];
                }
            }
            return detail;
        }
    }
}
