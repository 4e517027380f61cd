using System;
using System.Net;
using System.Net.Sockets;
using ELRANO.Model.ELRANOModel;
using RaldaRa;

namespace Tests.RaldaRa
{
    /// <summary>
    /// The web API stand-in on a free port of its own, the client pointed at it (the base URL that
    /// bin/baseurl.txt sets), and the shop owner 100201 logged in through the client.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly PrisaliaWebApi.Server Server;
        public readonly string Token;
        public readonly ELRANOAccountInfo Account;

        public StandIn()
        {
            // Under Mono, when HTTP (listener or client) is the first to read the configuration, the
            // provider factories are later read from machine.config alone, without Tests.dll.config's
            // SQL Server Compact stand-in that 006's tests need: read them first.
            System.Data.Common.DbProviderFactories.GetFactoryClasses();
            Server = PrisaliaWebApi.Server.Start(FreePort());
            ApiUrls.baseurl = "http://127.0.0.1:" + Server.Port;
            string token = null;
            Account = PrisaliaWebAPI.User.UserLogin(100201, "a100201", ref token).AccountInfo;
            Token = token;
            QueryELRANOGoods.accessToken = token;
        }

        public void Dispose() => Server.Stop();

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
