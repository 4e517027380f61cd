/*
 * Checks the statistic tab sums against the in-process StandIn server that xUnit shares across
 * this class. Each test computes the expected figures straight from the server's store and
 * compares them with what ForStatistic derives from the web API's answers. The constructor points
 * the static API base URL at the server's port before any call. Both tests change the shared
 * store: one gives a jade goods a lent count and the other adds an operation record. Those changes
 * stay visible to every later test in the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Statistic;
using RaldaRa;
using VelmeVik.BLL;
using Xunit;

namespace Tests.VelmeVik
{
    /// <summary>
    /// StatisticForm's queries and sums, as its tabs make them (the form itself hosts a WPF control,
    /// which Mono lacks, so it is not built here): the stock tab's totals and tables per material
    /// and style, the employee tab over the last 30 days, and one employee's records.
    /// </summary>
    public class StatisticTests : IClassFixture<Tests.RaldaRa.StandIn>
    {
        readonly Tests.RaldaRa.StandIn _s;
        readonly ForStatistic _statistic = new ForStatistic();

        public StatisticTests(Tests.RaldaRa.StandIn s)
        {
            _s = s;
            // xUnit builds a new class instance per test, so this static URL is set again before
            // each test runs.
            ApiUrls.baseurl = "http://127.0.0.1:" + s.Server.Port;
        }

        [Fact]
        public void StockTabSumsAllInStockAndLentGoodsByMaterialAndStyle()
        {
            var jade = _s.Server.Store.Goods.Where(g => g.GoodsShopNumber == 100201 && g.GoodsMaterial == "翡翠").ToList();
            // With one piece lent, the sums with lent goods differ from those of available goods
            // alone, so each table's measure can be told apart.
            jade[0].StockLendCount = 1;
            List<GoodsStatistic> stock = PrisaliaWebAPI.Statistic.GetStockStatistic(_s.Token).StockStatistic;

            // The second argument picks the measure and the index picks the table. As the asserts
            // expect, mode 0 table 0 is available plus lent pieces, mode 2 table 1 is lent pieces
            // times buy price, and mode 1 table 2 is available pieces times label price.
            Assert.Equal(jade.Sum(g => g.StockAvialiableCount + g.StockLendCount), _statistic.StatisticMaterialDetail(stock, 0)[0]["翡翠"]);
            Assert.Equal(jade.Sum(g => (double)g.StockLendCount * g.BuyPrice), _statistic.StatisticMaterialDetail(stock, 2)[1]["翡翠"]);
            Assert.Equal(jade.Sum(g => (double)g.StockAvialiableCount * g.LabelPrice), _statistic.StatisticMaterialDetail(stock, 1)[2]["翡翠"]);
            // Properties are read by name on each item's runtime type, so the sum takes in every
            // goods class in AllGoods and not only one.
            var all = _s.Server.Store.AllGoods.Where(g => (int)Store(g, "GoodsShopNumber") == 100201).ToList();
            Assert.Equal(all.Sum(g => (int)Store(g, "StockAvialiableCount")), _statistic.StatisticTotal(stock, 1)["件数"]);
            Dictionary<string, double> styles = _statistic.StatisticStyleDetail("翡翠", stock, 0)[0];
            // Both key sets are sorted first because a dictionary's key order is not defined.
            Assert.Equal(jade.Select(g => g.GoodsStyle).Distinct().OrderBy(s => s), styles.Keys.OrderBy(s => s));
            Assert.Equal(jade.Where(g => g.GoodsStyle == jade[0].GoodsStyle).Sum(g => g.StockAvialiableCount + g.StockLendCount), styles[jade[0].GoodsStyle]);
        }

        [Fact]
        public void EmployeeTabListsTheLast30DaysSalesAndAClickedEmployeesRecords()
        {
            DateTime from = _statistic.TimeOfBegin("30天");
            // The window starts at midnight today. "30天" gives today's date minus 30 days at
            // 00:00, and "半年" gives the same date six months back.
            Assert.Equal(DateTime.Now.Date.AddDays(-30), from);
            Assert.Equal(DateTime.Now.Date.AddMonths(-6), _statistic.TimeOfBegin("半年"));
            // The record is dated two days back, so it falls inside the window. Its OperationType
            // 1 matches the type list below, and its OperationParam1 of 12000 is the amount
            // expected back as the seller's Money.
            _s.Server.Store.Records.Add(new ELRANOOperationRecord { ID = "stat1", ShopNumber = 100201, GoodsID = "1002010001", OperationType = 1, OperationPerson = 200201,
                OperationParam1 = 12000, OperationParam2 = 1, OperationDate = DateTime.Now.AddDays(-2) });
            var types = new List<int> { 1 };

            // Both ends are passed as strings made with the current culture's DateTime format.
            var employees = PrisaliaWebAPI.Statistic.GetEmployeeStatisticIn(types, from.ToString(), DateTime.Now.ToString(), _s.Token).SaleStatistic;
            EmpSaleSatistic seller = employees.Single(e => e.ID == 200201);
            Assert.Equal(12000, seller.Money);

            var records = PrisaliaWebAPI.Statistic.GetEmployeeSaleRecord(seller.ID, types, from.ToString(), DateTime.Now.ToString(), _s.Token).Records;
            // Single requires exactly one type-1 record for this seller in the window: the one
            // added above, for goods 1002010001.
            Assert.Equal("翡翠手镯", records.Single().GoodsName);
        }

        /// <summary>
        /// GetProperty returns null for an unknown name, so a misspelt name fails the test with a
        /// null reference.
        /// </summary>
        static object Store(ELRANOGoodsBase g, string name)
        {
            return g.GetType().GetProperty(name).GetValue(g, null);
        }
    }
}
