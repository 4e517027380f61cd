/*
 * Turns per-goods stock statistics into a table with one row per goods style plus a final total
 * row, each row holding count, label-price and buy-price sums split into three material columns.
 * Convert groups the input by style, then by material inside each style, fills the matching column
 * of that style's row and adds the same amounts into the total row. The StockGroupType argument
 * decides whether available stock, lent stock or both are summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.Statistic;

namespace ELRANO.Model.ELRANOModelView
{
    public class StockGroupView
    {
        /// <summary>
        /// All three items are created up front so Convert can write into their columns directly;
        /// columns never written stay 0.
        /// </summary>
        public StockGroupView()
        {
            Count = new StockGroupViewItem();
            LabelPrice = new StockGroupViewItem();
            BuyPrice = new StockGroupViewItem();
        }
        public string Style { get; set; }
        public StockGroupViewItem Count { get; set; }

        public StockGroupViewItem LabelPrice { get; set; }

        public StockGroupViewItem BuyPrice { get; set; }


        /// <summary>
        /// Returns rows in the order their style first appears in lis, with the total row last; an
        /// empty list yields only the total row, all zeros. A style whose materials all fall
        /// outside the three matched keys still gets a row of zeros.
        /// </summary>
        public static List<StockGroupView> Convert(List<GoodsStatistic> lis, PrisaliaEnum.StockGroupType type)
        {
            var re = new List<StockGroupView>();

            // Running total across all styles with its own style label; it is filled as each
            // material group is processed.
            StockGroupView AllOfGoods = new StockGroupView();
            AllOfGoods.Style = "全部";

            foreach (var item in lis.GroupBy(p => p.GoodsStyle))
            {


                var chil = new StockGroupView();

                chil.Style = item.Key;
                // Within one style each material key forms exactly one group, so the column
                // assignments below set a value once rather than accumulating.
                foreach (var item_chil in item.ToList().GroupBy(p => p.GoodsMaterial))
                {
                    var ToList = item_chil.ToList();

                    // Matching is exact string comparison; a material spelled any other way falls
                    // to default and is left out of both this row and the total.
                    switch (item_chil.Key)
                    {
                        case "翡翠":
                            // Example with type All and two rows of this material having
                            // SumAvialiable 3 and 2 and SumLend 1 and 0: CountOfFC becomes
                            // (3+1)+(2+0)=6. With Ava it would be 5, with Lend 1; any other type
                            // value leaves the column at 0.
                            switch (type)
                            {

                                case PrisaliaEnum.StockGroupType.All:
                                    chil.Count.CountOfFC = ToList.Sum(p => p.SumAvialiable + p.SumLend);
                                    chil.BuyPrice.CountOfFC = ToList.Sum(p => p.AvialiableBuyPrice + p.LendBuyPrice);
                                    chil.LabelPrice.CountOfFC = ToList.Sum(p => p.AvialiableLabelPrice + p.LendLabelPrice);


                                    break;
                                case PrisaliaEnum.StockGroupType.Ava:
                                    chil.Count.CountOfFC = ToList.Sum(p => p.SumAvialiable);
                                    chil.BuyPrice.CountOfFC = ToList.Sum(p => p.AvialiableBuyPrice);
                                    chil.LabelPrice.CountOfFC = ToList.Sum(p => p.AvialiableLabelPrice);

                                    break;
                                case PrisaliaEnum.StockGroupType.Lend:
                                    chil.Count.CountOfFC = ToList.Sum(p => p.SumLend);
                                    chil.BuyPrice.CountOfFC = ToList.Sum(p => p.LendBuyPrice);
                                    chil.LabelPrice.CountOfFC = ToList.Sum(p => p.LendLabelPrice);

                                    break;
                                default:
                                    break;
                            }

                            // Adds this style's amounts into the total row, so each total column
                            // equals the sum of that column over all style rows.
                            AllOfGoods.BuyPrice.CountOfFC = AllOfGoods.BuyPrice.CountOfFC + chil.BuyPrice.CountOfFC;
                            AllOfGoods.LabelPrice.CountOfFC = AllOfGoods.LabelPrice.CountOfFC + chil.LabelPrice.CountOfFC;
                            AllOfGoods.Count.CountOfFC = AllOfGoods.Count.CountOfFC + chil.Count.CountOfFC;
                            break;
                        case "和田玉":
                            switch (type)
                            {
                                case PrisaliaEnum.StockGroupType.All:
                                    chil.Count.CountOfHTY = ToList.Sum(p => p.SumAvialiable + p.SumLend);
                                    chil.BuyPrice.CountOfHTY = ToList.Sum(p => p.AvialiableBuyPrice + p.LendBuyPrice);
                                    chil.LabelPrice.CountOfHTY = ToList.Sum(p => p.AvialiableLabelPrice + p.LendLabelPrice);


                                    break;
                                case PrisaliaEnum.StockGroupType.Ava:
                                    chil.Count.CountOfHTY = ToList.Sum(p => p.SumAvialiable);
                                    chil.BuyPrice.CountOfHTY = ToList.Sum(p => p.AvialiableBuyPrice);
                                    chil.LabelPrice.CountOfHTY = ToList.Sum(p => p.AvialiableLabelPrice);

                                    break;
                                case PrisaliaEnum.StockGroupType.Lend:
                                    chil.Count.CountOfHTY = ToList.Sum(p => p.SumLend);
                                    chil.BuyPrice.CountOfHTY = ToList.Sum(p => p.LendBuyPrice);
                                    chil.LabelPrice.CountOfHTY = ToList.Sum(p => p.LendLabelPrice);

                                    break;
                                default:
                                    break;
                            }
                            AllOfGoods.BuyPrice.CountOfHTY = AllOfGoods.BuyPrice.CountOfHTY + chil.BuyPrice.CountOfHTY;
                            AllOfGoods.LabelPrice.CountOfHTY = AllOfGoods.LabelPrice.CountOfHTY + chil.LabelPrice.CountOfHTY;
                            AllOfGoods.Count.CountOfHTY = AllOfGoods.Count.CountOfHTY + chil.Count.CountOfHTY;
                            break;
                        case "其它":
                            switch (type)
                            {
                                case PrisaliaEnum.StockGroupType.All:
                                    chil.Count.CountOfQT = ToList.Sum(p => p.SumAvialiable + p.SumLend);
                                    chil.BuyPrice.CountOfQT = ToList.Sum(p => p.AvialiableBuyPrice + p.LendBuyPrice);
                                    chil.LabelPrice.CountOfQT = ToList.Sum(p => p.AvialiableLabelPrice + p.LendLabelPrice);


                                    break;
                                case PrisaliaEnum.StockGroupType.Ava:
                                    chil.Count.CountOfQT = ToList.Sum(p => p.SumAvialiable);
                                    chil.BuyPrice.CountOfQT = ToList.Sum(p => p.AvialiableBuyPrice);
                                    chil.LabelPrice.CountOfQT = ToList.Sum(p => p.AvialiableLabelPrice);

                                    break;
                                case PrisaliaEnum.StockGroupType.Lend:
                                    chil.Count.CountOfQT = ToList.Sum(p => p.SumLend);
                                    chil.BuyPrice.CountOfQT = ToList.Sum(p => p.LendBuyPrice);
                                    chil.LabelPrice.CountOfQT = ToList.Sum(p => p.LendLabelPrice);

                                    break;
                                default:
                                    break;
                            }
                            // Total for the third column; these three lines run in a different
                            // order from the other cases, but the sums are the same.
                            AllOfGoods.Count.CountOfQT = AllOfGoods.Count.CountOfQT + chil.Count.CountOfQT;
                            AllOfGoods.BuyPrice.CountOfQT = AllOfGoods.BuyPrice.CountOfQT + chil.BuyPrice.CountOfQT;
                            AllOfGoods.LabelPrice.CountOfQT = AllOfGoods.LabelPrice.CountOfQT + chil.LabelPrice.CountOfQT;
                            break;
                        default:
                            break;
                    }
                }
                // Each style row is added after all its materials are processed, whatever they
                // matched.
                re.Add(chil);

            }
            // The total row is always the final element, so callers can read it from the end of
            // the list.
            re.Add(AllOfGoods);


            return re;
        }
    }
    /// <summary>
    /// One value per material column; Convert maps its three material keys in order to CountOfFC,
    /// CountOfHTY and CountOfQT, and uses the same shape for counts and both price sums.
    /// </summary>
    public class StockGroupViewItem
    {
        public double CountOfFC { get; set; }
        public double CountOfHTY { get; set; }
        public double CountOfQT { get; set; }

    }
}
