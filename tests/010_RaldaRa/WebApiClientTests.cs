using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using RaldaRa;
using Xunit;
using static ELRANO.Model.PrisaliaEnum;

namespace Tests.RaldaRa
{
    /// <summary>Each job of the web API client, through RaldaRa against the stand-in server.</summary>
    public class WebApiClientTests : IClassFixture<StandIn>
    {
        readonly StandIn _s;

        public WebApiClientTests(StandIn s)
        {
            _s = s;
            ApiUrls.baseurl = "http://127.0.0.1:" + s.Server.Port;
            QueryELRANOGoods.accessToken = s.Token;
        }

        [Fact]
        public void Login_RightPasswordGivesTheSession_WrongPasswordIsRefused()
        {
            Assert.Equal(100201, _s.Account.ShopNumber);
            // The session token a login hands back is the account's UUID.
            Assert.Equal(_s.Account.UUID, _s.Token);

            string token = "unchanged";
            var wrong = PrisaliaWebAPI.User.UserLogin(100202, "wrong", ref token);
            Assert.False(wrong.Success);
            // A refused login leaves the ref token as it was.
            Assert.Equal("unchanged", token);

            var right = PrisaliaWebAPI.User.UserLogin(100202, "a100202", ref token);
            Assert.True(right.Success, right.Message);
            Assert.Equal("示例二店", right.AccountInfo.ShopName);
            Assert.Equal(right.AccountInfo.UUID, token);
        }

        [Fact]
        public void KeepAlive_Answers_AndTheNetworkProbeSeesTheServer()
        {
            Assert.True(PrisaliaWebAPI.KeepAlive(_s.Token));
            // the probe of global::PriviTra.SystemService runs every 5 s through the subscribed CheckAlive
            var watch = Stopwatch.StartNew();
            // Polls every 200 ms for at most 15 s, three of the probe's 5 s rounds, before the
            // final check.
            while (!global::PriviTra.SystemService.NetworkIsOk() && watch.Elapsed < TimeSpan.FromSeconds(15))
                Thread.Sleep(200);
            Assert.True(global::PriviTra.SystemService.NetworkIsOk());
        }

        [Fact]
        public void QueryGoods_PagesThroughTheFilteredStock()
        {
            var q = new QueryELRANOGoods();
            q.SetSaleSearch = new SaleSearch { ModelType = enumModelType.ELRANOGoods, GoodsMaterial = "翡翠", PageSize = 3 };
            var first = q.NextPage();
            Assert.True(first.Success, first.Message);
            Assert.Equal(new[] { "1002010001", "1002010002", "1002010006" }, first.Goods.Select(g => g.ID).ToArray());
            // a full page may have a successor; the empty one after it has none
            Assert.True(q.HasNextPage());
            Assert.False(q.HasPreviousPage());
            // Trace: the first page came back full with 3 of 3, so HasNextPage was true; this next
            // page is empty, after which HasNextPage is false and PreviousPage steps back to the 3
            // goods of the first page.
            Assert.Empty(q.NextPage().Goods);
            Assert.False(q.HasNextPage());
            Assert.Equal(3, q.PreviousPage().Goods.Count);
            // stepping back before the first page is refused, not answered with all goods
            Assert.False(q.PreviousPage().Success);

            // Setting a new search starts paging over: the next NextPage gives the first page of
            // the keyword search, not a page after the empty one.
            q.SetSaleSearch = new SaleSearch { ModelType = enumModelType.ELRANOGoods, KeyWords = "手镯", PageSize = 10 };
            Assert.Equal(new[] { "1002010001", "1002010003" }, q.NextPage().Goods.Select(g => g.ID).ToArray());
        }

        [Fact]
        public void GetSingleGoods_ReturnsTheFullRecordOfItsType()
        {
            var r = new QueryELRANOGoods().GetSingleELRANOGoods("1002011001", enumModelType.ELRANODiamond);
            Assert.True(r.Success, r.Message);
            // The response holds the goods under its model type; asking for the diamond type
            // yields an ELRANODiamond with its certificate and stone weight filled.
            var d = (ELRANODiamond)r.GetGoodsByType(enumModelType.ELRANODiamond);
            Assert.Equal("GIA0001", d.GoodsCerNumber);
            Assert.Equal(0.5f, d.MainGemWeight);
        }

        [Fact]
        public void StockInfo_GivesTheCountsOfEachId()
        {
            var r = PrisaliaWebAPI.GetGoodsStockInfo(new List<string> { "1002010007", "1002010008" }, _s.Token);
            Assert.True(r.Success, r.Message);
            // 1002010007 has its one unit lent, which leaves none available; 1002010008 counts one
            // sale.
            var lent = r.StockInfo.Single(i => i.ID == "1002010007");
            Assert.Equal(1, lent.StockLendCount);
            Assert.Equal(0, lent.StockAvialiableCount);
            Assert.Equal(1, r.StockInfo.Single(i => i.ID == "1002010008").StockSaleCount);
        }

        /// <summary>
        /// Stock figures of a single id, read after each sale, lend, return or transfer.
        /// </summary>
        ELRANOGoodsStockInfoResponse Stock(string id) => PrisaliaWebAPI.GetGoodsStockInfo(new List<string> { id }, _s.Token);

        [Fact]
        public void SellLendAndReturn_ChangeTheCountsAndWriteRecords()
        {
            const string id = "1002010006"; // five beads chains in stock
            var units = new List<ELRANOSaleUnit> { new ELRANOSaleUnit { GoodsID = id, UnitCount = 2, UnitPrice = 1900, ModelType = enumModelType.ELRANOGoods } };
            // One minute before the sale, so the record query window below includes the sale's
            // record.
            var start = DateTime.Now.AddMinutes(-1);

            Assert.True(PrisaliaWebAPI.Sale.SaleGoodsListByType(units, OperationType.出售, "现金", "钱女士", "13500000001", _s.Token).Success);
            Assert.True(PrisaliaWebAPI.Sale.SaleGoodsListByType(units, OperationType.借出, "", "孙先生", "13500000002", _s.Token).Success);
            var info = Stock(id).StockInfo.Single();
            // From five in stock: selling 2 leaves 3 available and 2 sold, then lending 2 leaves 1
            // available and 2 lent, giving { 1, 2, 2 }.
            Assert.Equal(new[] { 1, 2, 2 }, new[] { info.StockAvialiableCount, info.StockSaleCount, info.StockLendCount });

            Assert.True(PrisaliaWebAPI.Sale.SaleGoodsListByType(units, OperationType.退还, "", "孙先生", "13500000002", _s.Token).Success);
            // more than are lent can't come back, and nothing changes then
            Assert.False(PrisaliaWebAPI.Sale.SaleGoodsListByType(units, OperationType.退还, "", "孙先生", "13500000002", _s.Token).Success);
            info = Stock(id).StockInfo.Single();
            // The first return of 2 brings available back to 3 and lent to 0; the refused second
            // return changes nothing, so the counts stay { 3, 0 }.
            Assert.Equal(new[] { 3, 0 }, new[] { info.StockAvialiableCount, info.StockLendCount });

            var records = PrisaliaWebAPI.Statistic.GetOpearationRecordIn(new List<int> { (int)OperationType.出售 }, start.ToString(), DateTime.Now.AddMinutes(1).ToString(), 0, 10, "", _s.Token);
            var sold = records.Records.Single(r => r.GoodsID == id);
            Assert.Equal("钱女士", sold.OperationObject);
            // The sale record keeps the unit price, the count, and as operator the shop number of
            // the logged-in account.
            Assert.Equal(new[] { 1900, 2, 100201 }, new[] { sold.OperationParam1, sold.OperationParam2, sold.OperationPerson });
        }

        [Fact]
        public void Transfer_MovesTheUnitsToTheOtherShop()
        {
            var units = new List<ELRANOSaleUnit> { new ELRANOSaleUnit { GoodsID = "1002010005", UnitCount = 1, UnitPrice = 4300, ModelType = enumModelType.ELRANOGoods } };
            var r = PrisaliaWebAPI.Sale.TransferGoodsList(units, "调往二店", "王明", "", 100202, enumModelType.ELRANOGoods, _s.Token);
            Assert.True(r.Success, r.Message);
            // The ids carry the shop number as a prefix: the unit leaves 1002010005 at shop 100201
            // and is counted available under 1002020005 at shop 100202.
            Assert.Equal(0, Stock("1002010005").StockInfo.Single().StockAvialiableCount);
            Assert.Equal(1, Stock("1002020005").StockInfo.Single().StockAvialiableCount);
            // a shop of another company is no transfer target
            Assert.False(PrisaliaWebAPI.Sale.TransferGoodsList(units, "", "王明", "", 100301, enumModelType.ELRANOGoods, _s.Token).Success);
        }

        [Fact]
        public void OperationRecords_ArePagedByTypeAndTime()
        {
            var q = new QueryOperationRecords();
            q.SetOperationRecordSeacch = new OperationRecordSeacch
            {
                Types = new List<int> { (int)OperationType.借出, (int)OperationType.出售 },
                StartTime = new DateTime(2026, 1, 1),
                EndTime = new DateTime(2026, 1, 5),
                PageSize = 1,
            };
            Assert.Equal("1002010007", q.NextPage().Single().GoodsID); // newest first
            // With one record per page, a full page allows a next one; the two records in the
            // window are 1002010007 then 1002010008, and the third page comes back empty, after
            // which HasNextPage is false.
            Assert.True(q.HasNextPage());
            Assert.Equal("1002010008", q.NextPage().Single().GoodsID);
            Assert.Empty(q.NextPage());
            Assert.False(q.HasNextPage());
        }

        [Fact]
        public void Statistics_SumStockAndSales()
        {
            var stock = PrisaliaWebAPI.Statistic.GetStockStatistic(_s.Token);
            Assert.True(stock.Success, stock.Message);
            // Stock statistics are grouped by material and style; this group holds one available
            // piece with a summed label price of 8800.
            var jade = stock.StockStatistic.Single(g => g.GoodsMaterial == "和田玉" && g.GoodsStyle == "手镯");
            Assert.Equal(1, jade.SumAvialiable);
            Assert.Equal(8800, jade.AvialiableLabelPrice);

            string from = new DateTime(2026, 1, 1).ToString(), to = new DateTime(2026, 1, 5).ToString();
            var sales = PrisaliaWebAPI.Statistic.GetShopSaleStatisticIn(new List<int> { (int)OperationType.出售 }, from, to, _s.Token);
            var ring = sales.SaleStatistic.Single();
            // Sales in the window form a single material and style group with money 9500.0 and
            // count 1.
            Assert.Equal(new object[] { "翡翠", "戒指", 9500.0, 1 }, new object[] { ring.GoodsMaterial, ring.GoodsStyle, ring.Money, ring.Count });
            var byEmployee = PrisaliaWebAPI.Statistic.GetEmployeeStatisticIn(new List<int> { (int)OperationType.借出 }, from, to, _s.Token);
            Assert.Equal("陈静", byEmployee.SaleStatistic.Single().Name);
        }

        [Fact]
        public void ECGoods_ListsTheShopsGoodsOnAPlatform()
        {
            var r = PrisaliaWebAPI.ECApi.GetECGoods(new GetECGoodsRequest
            {
                ECType = ECType.苏宁, GetGoodsType = ECGetType.ManageGoods, GoodsStatus = ECProcType.上架, PageSize = 10,
            }, _s.Token);
            Assert.True(r.Success, r.Message);
            Assert.Equal("1002010002", r.Goods.Single().ID);
        }

        [Fact]
        public void ECOrders_DeliveryAndReturn_ChangeWhichOrdersAreListed()
        {
            // Fixes the platform and page size so that calls differ only in the delivery and
            // return flags; the test asks for delivery 0 or 1 with return -1, and for return 1
            // with delivery -1.
            Func<int, int, List<HCTECOrder>> orders = (delivered, returned) => PrisaliaWebAPI.ECApi.GetECOrder(
                new GetECOrderRequest { ECType = ECType.苏宁, IsDelivery = delivered, IsReturn = returned, PageSize = 10 }, _s.Token).Orders();
            var open = orders(0, -1).Single(o => o.Order.OrderNo == "SN2026011001");
            Assert.Equal("SN2026011001", open.Order.OrderNo);
            Assert.Equal("1002010002", open.OrderSubItem.Single().GoodsID);

            var d = PrisaliaWebAPI.ECApi.GetDelivery(new List<ECOrderDelivery>
            { new ECOrderDelivery { OrderNo = "SN2026011001", ExpressNo = "SF1000000002", ECOrderLine = new List<string> { "L1" } } }, ECType.苏宁, _s.Token);
            // The delivery answer lists the orders it accepted; after it the order leaves the
            // delivery-0 list and appears in the delivery-1 list with the express number on its
            // line.
            Assert.Equal(new[] { "SN2026011001" }, d.SuccessList);
            Assert.DoesNotContain(orders(0, -1), o => o.Order.OrderNo == "SN2026011001");
            Assert.Equal("SF1000000002", orders(1, -1).Single(o => o.Order.OrderNo == "SN2026011001").OrderSubItem.Single().ExpressNo);

            var back = PrisaliaWebAPI.ECApi.RejectedOrderHandle(new List<ECOrderRejected>
            { new ECOrderRejected { OrderNo = "SN2026010801", Agree = new List<ECOrderDetails> { new ECOrderDetails { OrderLineNumber = "L1", Reason = "尺寸不合" } } } }, ECType.苏宁, _s.Token);
            // Agreeing to the return of line L1 of another order is expected to show as that
            // line's return state text when orders are listed with return flag 1.
            Assert.True(back.Success, back.Message);
            Assert.Equal("已同意退货", orders(-1, 1).Single(o => o.Order.OrderNo == "SN2026010801").OrderSubItem.Single().OrderReturnStateDesc);
        }

        [Fact]
        public void ShareSearchAndLeagues_ShowPartnerGoodsAndContacts()
        {
            var search = new ELRANOGoodsSearchView { ModelType = enumModelType.ELRANOGoods, GoodsMaterial = "翡翠", PageSize = 20 };
            // a failed search is not kept: the same search after it asks the server again
            Assert.False(PrisaliaWebAPI.ShareWebApi.ShareSearch(search, "ended-session").Success);
            var shared = PrisaliaWebAPI.ShareWebApi.ShareSearch(search, _s.Token);
            Assert.True(shared.Success, shared.Message);
            // shared and in stock only: the lent earrings and the unshared chain are not offered
            Assert.Equal(new[] { "1003010002", "1003010001", "1002010002", "1002010001" }, shared.Goods.Select(g => g.ID).ToArray());

            var contact = PrisaliaWebAPI.ShareWebApi.ShareShowContactInfo("1003010001", enumModelType.ELRANOGoods, 12000, _s.Token);
            Assert.Equal("联盟珠宝行", contact.ContactInfo.companyname);

            var leagues = PrisaliaWebAPI.LeagueWebApi.LeagueList(_s.Token);
            // The logged-in shop has a single league partner, 100301, whose goods LeagueGoods
            // pages two at a time; asking for the goods of 100202, which is not in that list,
            // fails.
            Assert.Equal(100301, leagues.Leagues.Single().FriendShopNumber);
            var goods = PrisaliaWebAPI.LeagueWebApi.LeagueGoods(100301, new ELRANOGoodsSearchView { ModelType = enumModelType.ELRANOGoods, PageSize = 2 }, _s.Token);
            Assert.Equal(new[] { "1003010003", "1003010002" }, goods.Goods.Select(g => g.ID).ToArray());
            Assert.False(PrisaliaWebAPI.LeagueWebApi.LeagueGoods(100202, new ELRANOGoodsSearchView { PageSize = 2 }, _s.Token).Success);
        }

        [Fact]
        public void Integrity_TheServerTakesWhatTheClientSigns_AndRefusesAlteredDataOrAStrangeToken()
        {
            Func<string, string, ELRANOGetGoodsListResponse> send = (md5, data) =>
            {
                ELRANOGetGoodsListResponse r;
                // Sends a hand-built query to the goods list path, with the integrity value and
                // the data placed by CommonString.SearchUrlBuilder, so that the test can pair data
                // with a value made for other data.
                PrisaliaWebAPI.Client.GetAsync(ApiUrls.Sale.list + string.Format(CommonString.SearchUrlBuilder, md5, data)).GetResponse(out r);
                return r;
            };
            var request = new GetGoodsRequest { SaleSearch = new SaleSearch { PageSize = 5 }, UUID = _s.Token, IntegrityToken = PrisaliaWebAPI.CalcMD5("sale") };
            string signed, integrity;
            // CreateUrlParams gives the request data as sent and the integrity value that goes
            // with it; sent unchanged, the pair is accepted.
            request.CreateUrlParams(out signed, out integrity);
            Assert.True(send(integrity, signed).Success);

            request.SaleSearch.PageSize = 50;
            string altered, other;
            request.CreateUrlParams(out altered, out other);
            // The data now says page size 50 but travels with the value made for page size 5: the
            // server refuses it and returns no goods.
            var refused = send(integrity, altered);
            Assert.False(refused.Success);
            Assert.Null(refused.Goods);

            request.UUID = "no-such-session";
            request.CreateUrlParams(out altered, out other);
            // With an unknown session the freshly made pair still matches, so the refusal comes
            // from the token and carries the 登陆超时 error code.
            Assert.Equal(enumErrorCode.登陆超时, send(other, altered).ErrorCode);
        }

        [Fact]
        public void Timeout_IsReportedAsANetworkError()
        {
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            var held = new List<TcpClient>();
            // The listener accepts one connection and keeps the client open without ever
            // answering, so the request waits for the client's timeout and does not fail on a
            // refused or reset connection.
            silent.BeginAcceptTcpClient(a => { try { held.Add(silent.EndAcceptTcpClient(a)); } catch (Exception) { } }, null);
            try
            {
                ApiUrls.baseurl = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port;
                var r = PrisaliaWebAPI.GetGoodsList(new SaleSearch { PageSize = 5 }, _s.Token);
                Assert.False(r.Success);
                Assert.Equal("请求超时！", r.Message);
                Assert.Equal(enumErrorCode.操作失败, r.ErrorCode);
            }
            finally
            {
                ApiUrls.baseurl = "http://127.0.0.1:" + _s.Server.Port;
                silent.Stop();
                held.ForEach(c => c.Close());
            }
        }
    }
}
