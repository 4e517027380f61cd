/*
 * Runs two end-to-end checks. The first starts the Suning.SDK executable under mono as a child
 * process, drives it through standard input and output, and reads the tab-separated file it
 * writes. The second starts a local partner-shop web server on a free port and points
 * SyvilioNetApi at it through PARTNER_SHOP_URL. It then takes one product through create,
 * duplicate create, update, update of an unknown id, and update against a stopped server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using EC.SDK.SyvilioNet;
using Xunit;

namespace Tests.EC
{
    public class ProgramsTests
    {
        [Fact]
        public void SuningSdkListsTheCategoryParametersAndWaitsForEnter()
        {
            // The file is deleted first so the later ReadAllLines sees only what this run of the
            // program wrote; File.Delete does nothing when the file is absent.
            const string output = "d:\\suinig.txt";
            File.Delete(output);
            var start = new ProcessStartInfo("mono", "Suning.SDK.exe") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            // Only the child's copy of the environment loses MONO_IOMAP; the test process keeps
            // its own setting.
            start.EnvironmentVariables.Remove("MONO_IOMAP");
            using (var program = Process.Start(start))
            {
                Assert.Equal("over", program.StandardOutput.ReadLine());
                // WaitForExit(500) returning false shows the program is still blocked after
                // printing "over"; the empty WriteLine releases it, and it must then exit within
                // 10 seconds.
                Assert.False(program.WaitForExit(500));
                program.StandardInput.WriteLine();
                Assert.True(program.WaitForExit(10000));
            }
            // Single() requires exactly one line. Its first field is the category code, and the
            // other 20 fields must already be in descending order under the default string
            // comparer, so any ascending pair fails the last assertion.
            var line = File.ReadAllLines(output, Encoding.UTF8).Single().Split('\t');
            Assert.Equal("R9004836", line[0]);
            var codes = line.Skip(1).ToList();
            Assert.Equal(20, codes.Count);
            Assert.Equal(codes.OrderByDescending(p => p), codes);
        }

        [Fact]
        public void PartnerShopProductIsCreatedAndUpdated()
        {
            // Binding to port 0 lets the OS pick a free port, which is read back and released so
            // the server can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var server = PrisaliaWebApi.Server.Start(port);
            try
            {
                Environment.SetEnvironmentVariable("PARTNER_SHOP_URL", "http://127.0.0.1:" + port + "/partnershop");
                var goods = JDApiTests.Goods("PS1", "戒指", "翡翠戒指", "翡翠", "绿", 1000);
                goods.GoodsRing = 18;
                goods.LabelPrice = 2500;
                var model = SyvilioNetApi.ConvertFromELRANOGoods(goods);
                Assert.Equal("长度40mm宽度30mm厚度5mm圈口18", model.ProductSize);
                var created = SyvilioNetApi.CreateOnSyvilioNet(model);
                Assert.True(created.ReturnValue, created.Msg);
                Assert.Equal(2500f, server.Store.PartnerProducts.Single(p => p.ThirdPartyId == "PS1").ProductPrice);
                // A second create with the same ThirdPartyId must report failure, so the server
                // refuses duplicates.
                Assert.False(SyvilioNetApi.CreateOnSyvilioNet(model).ReturnValue);

                model.StockCount = 0;
                Assert.True(SyvilioNetApi.UpdateOnSyvilioNet(model).ReturnValue);
                Assert.Equal(0, server.Store.PartnerProducts.Single(p => p.ThirdPartyId == "PS1").StockCount);
                // The store never received PS2, so updating under that id must fail.
                model.ThirdPartyId = "PS2";
                Assert.False(SyvilioNetApi.UpdateOnSyvilioNet(model).ReturnValue);
                server.Stop();
                // With the server stopped, the call must not throw; it returns a failed result
                // whose Msg carries the WebException text.
                var failed = SyvilioNetApi.UpdateOnSyvilioNet(model);
                Assert.False(failed.ReturnValue);
                Assert.Contains("WebException", failed.Msg);
            }
            finally
            {
                // Clearing the variable keeps later tests from calling this port.
                Environment.SetEnvironmentVariable("PARTNER_SHOP_URL", null);
                server.Stop();
            }
        }
    }
}
