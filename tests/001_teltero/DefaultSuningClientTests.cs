/*
 * Runs the open platform jobs end to end. Each test instance starts an OpenPlatformServer on a
 * free loopback port, accepting key1 and secret1, and builds a client with the same pair. xUnit
 * builds a new instance for every test, so no two tests share a server or its stored items.
 * Dispose clears the process-wide URL setting and stops the server. The tests add and read back
 * items, change content and stock, page a category query, look up a nation's cities and upload a
 * picture. They also check that a failed call ends as an exception, a filled respError or a null
 * response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using teltero;
using teltero.BizRequest.CustomInventoryRequest;
using teltero.BizRequest.CustomItemRequest;
using teltero.BizRequest.CustomSaleRequest;
using teltero.BizResponse.CustomInventoryResponse;
using teltero.BizResponse.CustomItemResponse;
using teltero.BizResponse.CustomSaleResponse;
using teltero.Exceptions;
using teltero.Models.CustomItemModel;
using Xunit;

namespace Tests.teltero
{
    /// <summary>
    /// Each job goes through DefaultSuningClient, built with the URL the callers hard-code and
    /// pointed at a stand-in server of its own by the OPEN_PLATFORM_URL setting.
    /// </summary>
    public class DefaultSuningClientTests : IDisposable
    {
        /// <summary>
        /// The URL setting set in the constructor, not this address, decides where the requests go.
        /// </summary>
        const string CallerUrl = "http://open.suning.com//api/http/sopRequest";
        readonly OpenPlatformServer.OpenPlatformServer _server;
        readonly ISuningClient _client;

        public DefaultSuningClientTests()
        {
            // The key and secret given here are the only pair the server accepts;
            // FailedCallsGiveErrorOrNull signs with another secret to be refused.
            _server = new OpenPlatformServer.OpenPlatformServer(FreePort(), "key1", "secret1");
            _server.Start();
            // Environment variables are process-wide, so Dispose sets this back to null once the
            // test is done.
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, _server.Url);
            _client = new DefaultSuningClient(CallerUrl, "key1", "secret1");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, null);
            _server.Dispose();
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick an unused port. The listener is stopped at once, so
        /// the port is free for the server to bind, and nothing listens there when
        /// FailedCallsGiveErrorOrNull uses it.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Adds one item with a single child item coded itemCode + "-A" and one in stock, and
        /// returns the response unchecked so callers can assert either success or refusal.
        /// </summary>
        ItemAddResponse AddItem(string itemCode, string categoryCode)
        {
            return _client.Execute(new ItemAddRequest
            {
                itemCode = itemCode,
                productName = "翡翠挂件 " + itemCode,
                categoryCode = categoryCode,
                brandCode = "011T",
                childItem = new List<ItemAddChildItem> { new ItemAddChildItem { itemCode = itemCode + "-A", invQty = "1" } }
            });
        }

        [Fact]
        public void AddItemThenGetItBack()
        {
            ItemAddResponse added = AddItem("JADE-1", "R9004836");
            Assert.Null(added.respError);
            // A successful add carries an applyCode and no respError.
            Assert.False(string.IsNullOrEmpty(added.applyCode));

            ItemGetResponse got = _client.Execute(new ItemGetRequest { itemCode = "JADE-1" });
            Assert.Null(got.respError);
            Assert.Equal("翡翠挂件 JADE-1", got.productName);
            // The request sent brand code 011T; item.get answers with a brand name instead.
            Assert.Equal("示例品牌", got.brandName);
            Assert.Equal("JADE-1-A", Assert.Single(got.childItem).itemCode);
            // The child item is given a productCode of its own, which ModifyItemContentsAndStock
            // uses for the stock calls.
            Assert.NotNull(got.childItem[0].productCode);

            // The same item code again is refused, and the refusal comes back in respError.
            Assert.NotNull(AddItem("JADE-1", "R9004836").respError.error_code);
        }

        [Fact]
        public void ModifyItemContentsAndStock()
        {
            AddItem("JADE-2", "R9004836");
            ItemGetResponse item = _client.Execute(new ItemGetRequest { itemCode = "JADE-2" });

            // The change is made by the productCode item.get returned, not by the item code.
            var modified = _client.Execute(new ItemcontentsModifyRequest { productCode = item.productCode, cmTitle = "冰种" });
            Assert.Null(modified.respError);
            // Querying by the new cmTitle must find the same product, so the change was stored.
            Assert.Equal(item.productCode, _client.Execute(new ItemGetRequest { cmTitle = "冰种" }).productCode);

            // The stock sync of 006: the child's product code from item.get, then inventory.modify.
            InventoryModifyResponse stock = _client.Execute(new InventoryModifyRequest { productCode = item.childItem[0].productCode, destInvNum = "7" });
            Assert.Null(stock.respError);
            // The stock is read back through inventory.get with the same child product code and
            // comes back as the string "7".
            Assert.Equal("7", _client.Execute(new InventoryGetRequest { productCode = item.childItem[0].productCode }).invNum);
        }

        [Fact]
        public void QueryAPage()
        {
            // Three items share category R9004840. JADE-3 goes into another category, so it must
            // not be counted below.
            foreach (string code in new[] { "GOLD-1", "GOLD-2", "GOLD-3" })
                AddItem(code, "R9004840");
            AddItem("JADE-3", "R9004836");

            // With 3 matches and 2 per page, page 1 holds GOLD-1 and GOLD-2 and page 2 only
            // GOLD-3. That gives pageTotal 2 (3 / 2 rounded up) and totalSize 3, counted over the
            // whole category rather than this page.
            ItemQueryResponse page = _client.Execute(new ItemQueryRequest { categoryCode = "R9004840", pageNo = 2, pageSize = 2 });
            Assert.Null(page.respError);
            Assert.Equal("GOLD-3", Assert.Single(page.item).itemCode);
            Assert.Equal(2, page.respHead.pageTotal);
            Assert.Equal(3, page.respHead.totalSize);

            // Page 3 lies past the last page, and its item list is null rather than empty.
            Assert.Null(_client.Execute(new ItemQueryRequest { categoryCode = "R9004840", pageNo = 3, pageSize = 2 }).item);
        }

        [Fact]
        public void NationThenCities()
        {
            // 002's city download: the nation is looked up by name, its code then picks the cities.
            NationQueryResponse nations = _client.Execute<NationQueryResponse>(new NationQueryRequest { nationName = "缅甸" });
            // Exactly one nation matches the name, and its code is fed straight into the city
            // query.
            Assert.Equal("MM", Assert.Single(nations.nation).nationCode);
            CityQueryResponse cities = _client.Execute<CityQueryResponse>(new CityQueryRequest { nationCode = nations.nation[0].nationCode });
            Assert.Equal("曼德勒", Assert.Single(cities.city).cityName);
        }

        [Fact]
        public void UploadAPicture()
        {
            string file = Path.GetTempFileName();
            // A few bytes written to a temp file; the download from picUrl must return them byte
            // for byte.
            byte[] bytes = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };
            File.WriteAllBytes(file, bytes);
            try
            {
                PicAddResponse pic = _client.Execute(new PicAddRequest { filePath = file });
                Assert.Null(pic.respError);
                using (var web = new WebClient())
                    Assert.Equal(bytes, web.DownloadData(pic.picUrl));
            }
            finally
            {
                // The temp file is removed whether or not the upload assertions pass.
                File.Delete(file);
            }
        }

        [Fact]
        public void EmptyRequiredFieldFailsValidateAndSendsNothing()
        {
            // ModuleTempletGetRequest is sent with no fields set, and the exception message names
            // the missing categoryCode.
            var e = Assert.Throws<ZalroniaArgsException>(() => _client.Execute(new ModuleTempletGetRequest()));
            Assert.Contains("categoryCode", e.Message);
            // Validation throws before any request goes out, so the server has counted no calls.
            Assert.Equal(0, _server.Calls);
        }

        [Fact]
        public void FailedCallsGiveErrorOrNull()
        {
            // A wrong secret is refused with an error status whose body still fills respError.
            var wrong = new DefaultSuningClient(CallerUrl, "key1", "other");
            // The server's error body is still read into respError.error_code, so a refusal does
            // not surface as an exception.
            Assert.NotNull(wrong.Execute(new ItemGetRequest { itemCode = "X" }).respError.error_code);
            // The refused request is not counted among the server's calls either.
            Assert.Equal(0, _server.Calls);

            // No server at all: the response is null, which 006 checks for.
            Environment.SetEnvironmentVariable(DefaultSuningClient.UrlSetting, "http://127.0.0.1:" + FreePort() + "/");
            Assert.Null(new DefaultSuningClient(CallerUrl, "key1", "secret1").Execute(new ItemGetRequest { itemCode = "X" }));
        }
    }
}
