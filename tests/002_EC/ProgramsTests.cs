using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EC.SDK.SyvilioNet;
using Xunit;

namespace Tests.EC
{
    public class ProgramsTests
    {
        [Fact]
        public void SuningSdkListsTheCategoryParametersAndWaitsForEnter()
        {
            const string output = "d:\\suinig.txt";
            File.Delete(output);
            var start = new ProcessStartInfo("mono", "Suning.SDK.exe") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            start.EnvironmentVariables.Remove("MONO_IOMAP");
            using (var program = Process.Start(start))
            {
                Assert.Equal("over", program.StandardOutput.ReadLine());
                Assert.False(program.WaitForExit(500));
                program.StandardInput.WriteLine();
                Assert.True(program.WaitForExit(10000));
            }
            var line = File.ReadAllLines(output, Encoding.UTF8).Single().Split('\t');
            Assert.Equal("R9004836", line[0]);
            var codes = line.Skip(1).ToList();
            Assert.Equal(20, codes.Count);
            Assert.Equal(codes.OrderByDescending(p => p), codes);
        }

        [Fact]
        public void PartnerShopProductIsCreatedAndUpdated()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string seen = null;
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch (Exception) { return; }
                    seen = c.Request.Url.AbsolutePath + " " + new StreamReader(c.Request.InputStream).ReadToEnd();
                    var reply = Encoding.UTF8.GetBytes("{\"ReturnValue\":true,\"Msg\":\"\"}");
                    c.Response.OutputStream.Write(reply, 0, reply.Length);
                    c.Response.Close();
                }
            }) { IsBackground = true }.Start();
            try
            {
                Environment.SetEnvironmentVariable("PARTNER_SHOP_URL", "http://127.0.0.1:" + port + "/partnershop");
                var goods = JDApiTests.Goods("PS1", "戒指", "翡翠戒指", "翡翠", "绿", 1000);
                goods.GoodsRing = 18;
                goods.LabelPrice = 2500;
                var model = SyvilioNetApi.ConvertFromELRANOGoods(goods);
                Assert.Equal("长度40mm宽度30mm厚度5mm圈口18", model.ProductSize);
                Assert.True(SyvilioNetApi.CreateOnSyvilioNet(model).ReturnValue);
                Assert.StartsWith("/partnershop/api/Product {", seen);
                Assert.Contains("\"ThirdPartyId\":\"PS1\"", seen);
                model.StockCount = 0;
                Assert.True(SyvilioNetApi.UpdateOnSyvilioNet(model).ReturnValue);
                Assert.StartsWith("/partnershop/api/UpdateProduct {", seen);
                listener.Stop();
                var failed = SyvilioNetApi.UpdateOnSyvilioNet(model);
                Assert.False(failed.ReturnValue);
                Assert.Contains("WebException", failed.Msg);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PARTNER_SHOP_URL", null);
                listener.Close();
            }
        }
    }
}
