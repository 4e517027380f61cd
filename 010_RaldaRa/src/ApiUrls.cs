/*
 * Builds the endpoint URLs for a REST service, all rooted at a base address loaded from
 * baseurl.txt in the application's base directory and reloaded whenever that file changes. The
 * static constructor sets defaults, creates the file with the default if it is absent, and
 * otherwise adopts its trimmed contents if they match an http(s) pattern; it then starts a
 * watcher. Each getter in the nested classes joins the current baseurl with a path holding
 * {placeholder} segments on every read, so a new address applies to the next URL fetched without a
 * restart. The fields of User are different: they are computed once from updateBaseurl and never
 * follow later changes.
 */
namespace RaldaRa
{
    using System;
    using System.IO;
    using System.Text.RegularExpressions;

    public static class ApiUrls
    {
        /// <summary>
        /// Held for the life of the type; the change handler also reads its Path to rebuild the
        /// file location.
        /// </summary>
        private static FileSystemWatcher baseUrlWatcher;
        private static Regex baseurlReg;
        /// <summary>
        /// Serialises runs of the change handler, because FileSystemWatcher raises Changed on
        /// thread-pool threads and can raise it more than once for one save; readers of baseurl
        /// never take this lock.
        /// </summary>
        private static object critical;
        /// <summary>
        /// Public and mutable; every endpoint getter below reads it at call time, not at type
        /// initialisation.
        /// </summary>
        public static string baseurl;
        /// <summary>
        /// Never reloaded from the file; its only reader is User's static constructor.
        /// </summary>
        public static string updateBaseurl;

        static ApiUrls()
        {
            baseurlReg = new Regex(@"^https?://\S+$");
            critical = new object();
            baseurl = "http://api.example";
            updateBaseurl = "http://update.example";
            // Resolved against the application base directory rather than the working directory,
            // so the location does not depend on how the process was launched.
            FileInfo info = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "baseurl.txt"));
            if (!info.Exists)
            {
                // Writes the default followed by a line break; the trim on the read path removes
                // that break, so the next start reads back the same value.
                StreamWriter writer = info.CreateText();
                writer.WriteLine(baseurl);
                writer.Flush();
                writer.Dispose();
            }
            else
            {
                string input;
                using (StreamReader reader = info.OpenText())
                {
                    // The whole file is read, and only CR, LF and spaces are trimmed from both
                    // ends; a file with two lines keeps its inner break, which \S+ cannot cross,
                    // so the regex rejects it.
                    input = reader.ReadToEnd().Trim(new char[] { '\r', '\n', ' ' });
                }
                // An invalid value is ignored and the default stays, but the file is not
                // rewritten.
                if (baseurlReg.IsMatch(input))
                {
                    baseurl = input;
                }
            }
            // Filtered to this single file name, and only Changed is subscribed, so creating,
            // renaming or deleting the file does not trigger a reload.
            baseUrlWatcher = new FileSystemWatcher(AppDomain.CurrentDomain.BaseDirectory, "baseurl.txt");
            baseUrlWatcher.Changed += new FileSystemEventHandler(ApiUrls.baseUrlWatcher_Changed);
            baseUrlWatcher.EnableRaisingEvents = true;
            Console.WriteLine("当前配置服务器地址：" + baseurl);
        }

        /// <summary>
        /// Unlike the constructor, this reads only the first line and trims only its end, so
        /// leading spaces cause a rejection. FileShare.ReadWrite lets it open the file while an
        /// editor still holds it open for writing.
        /// </summary>
        private static void baseUrlWatcher_Changed(object o, FileSystemEventArgs p)
        {
            lock (critical)
            {
                using (FileStream stream = new FileStream(Path.Combine(baseUrlWatcher.Path, "baseurl.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // ReadLine returns null on an empty file; the ?? turns that into "", which
                        // fails the regex and keeps the current address.
                        string str = (reader.ReadLine() ?? "").TrimEnd(new char[] { ' ', '\r', '\n' });
                        if (baseurlReg.IsMatch(str))
                        {
                            // Replacing a string reference is atomic in .NET, so a concurrent
                            // getter sees either the old or the new address in full, never a mix.
                            baseurl = str;
                            Console.WriteLine("URL配置变更:" + str);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getters return templates with braces still in place; filling {UUID}, {id} and the
        /// rest is left to the caller.
        /// </summary>
        public static class EC
        {
            public static string getECDeliveries
            {
                get
                {
                    return (baseurl + "/api/EC/deliveries/{UUID}/{id}");
                }
            }

            public static string getECGoods
            {
                get
                {
                    return (baseurl + "/api/EC/goods/{UUID}/{state}/{pageIndex}/{pageSize}");
                }
            }

            public static string getECGoodsByID
            {
                get
                {
                    return (baseurl + "/api/EC/goods/{UUID}/{id}");
                }
            }

            public static string getECOrders
            {
                get
                {
                    return (baseurl + "/api/EC/orders/{UUID}/{state}/{pageIndex}/{pageSize}");
                }
            }

            public static string getECRejected
            {
                get
                {
                    return (baseurl + "/api/EC/rejected/{UUID}/{id}");
                }
            }

            public static string GetECShopInfo
            {
                get
                {
                    return (baseurl + "/api/EC/shopinfo/{UUID}");
                }
            }

            public static string getChooseECGoods
            {
                get
                {
                    return (baseurl + "/api/EC/goods/{UUID}");
                }
            }

            public static string getIDMap
            {
                get
                {
                    return (baseurl + "/api/EC/idmap/{UUID}");
                }
            }

            public static string putSyvilioUpdate
            {
                get
                {
                    return (baseurl + "/api/EC/manyiupdate/{UUID}/{adminpassword}");
                }
            }

            public static string putSuning
            {
                get
                {
                    return (baseurl + "/api/EC/suning/{UUID}");
                }
            }

            public static string procECGoods
            {
                get
                {
                    return (baseurl + "/api/ECGoods/launch/{UUID}");
                }
            }

            public static string updateGoods
            {
                get
                {
                    return (baseurl + "/api/ECGoods/update/{UUID}");
                }
            }
        }

        public static class Leagues
        {
            /// <summary>
            /// Returns exactly the same string as delleague; nothing in this class tells the two
            /// apart.
            /// </summary>
            public static string addleague
            {
                get
                {
                    return (baseurl + "/api/league/{UUID}/{id}");
                }
            }

            public static string delleague
            {
                get
                {
                    return (baseurl + "/api/league/{UUID}/{id}");
                }
            }

            public static string list
            {
                get
                {
                    return (baseurl + "/api/league/{UUID}");
                }
            }

            public static string listleaguegoods
            {
                get
                {
                    // Shares the /api/league/{UUID} prefix with list and adds two paging segments.
                    return (baseurl + "/api/league/{UUID}/{pageIndex}/{pageSize}");
                }
            }
        }

        public static class Sale
        {
            /// <summary>
            /// Placeholder spelling varies between groups ({UUID}, {uuid}, {accessUUid},
            /// {accesstoken}), so any code that fills them must use the token exactly as written in
            /// each template.
            /// </summary>
            public static string getgoodslistbyweight
            {
                get
                {
                    return (baseurl + "/api/sales/{accesstoken}/{weight}");
                }
            }

            public static string list
            {
                get
                {
                    return (baseurl + "/api/sales/{uuid}/{id}");
                }
            }

            public static string saleList
            {
                get
                {
                    return (baseurl + "/api/sales/{uuid}");
                }
            }

            public static string single
            {
                get
                {
                    return (baseurl + "/api/sales/{uuid}/single");
                }
            }

            public static string stock
            {
                get
                {
                    return (baseurl + "/api/sales/{uuid}/stock/{profitloss}");
                }
            }

            public static string transferlist
            {
                get
                {
                    return (baseurl + "/api/sales/transferlist/{accessUUid}");
                }
            }
        }

        public static class Share
        {
            public static string contactinfo
            {
                get
                {
                    return (baseurl + "/api/share/showcontact/{accesstoken}/{goodsid}/{modelType}/{shareprice}");
                }
            }

            public static string propertyinfo
            {
                get
                {
                    return (baseurl + "/api/share/goodsproperty/{accesstoken}/{goodsid}/{modelType}");
                }
            }

            public static string search
            {
                get
                {
                    // Holds 21 placeholders. ShareWebApi.ShareSearch appends its query string to
                    // this template with all of them left unreplaced.
                    return (baseurl + "/api/share/search/{accesstoken}/{goodsid}/{name}/{code}/{color}/{property1}/{property2}/{property3}/{storagetype}/{pricefrom}/{priceto}/{costpricefrom}/{costpriceto}/{stocknumfrom}/{stocknumto}/{provenance}/{path}/{sortPrice}/{sortStock}/{pageIndex}/{pageSize}");
                }
            }
        }

        public static class Statistic
        {
            public static string empsalerecord
            {
                get
                {
                    return (baseurl + "/api/statistic/empsalerecord/{uuid}");
                }
            }

            public static string employeestatistic
            {
                get
                {
                    return (baseurl + "/api/statistic/employeestatistic/{uuid}");
                }
            }

            public static string oprecord
            {
                get
                {
                    return (baseurl + "/api/statistic/oprecord/{uuid}/{tag}/{recordtype}/{pageindex}/{pagesize}");
                }
            }

            public static string saleoprecord
            {
                get
                {
                    return (baseurl + "/api/statistic/saleoprecord/{uuid}/{pageindex}/{pagesize}");
                }
            }

            public static string shopstatistic
            {
                get
                {
                    return (baseurl + "/api/statistic/shopstatistic/{uuid}");
                }
            }

            public static string statisticinfo
            {
                get
                {
                    return (baseurl + "/api/statistic/statisticinfo/{uuid}");
                }
            }

            public static string stockstatistic
            {
                get
                {
                    return (baseurl + "/api/statistic/stockstatistic/{uuid}");
                }
            }
        }

        public static class Stock
        {
            public static string batchprice
            {
                get
                {
                    return (baseurl + "/api/stock/batchprice/{UUID}/{profitloss}");
                }
            }

            /// <summary>
            /// The name is used as it stands; callers refer to Stock.ckeck.
            /// </summary>
            public static string ckeck
            {
                get
                {
                    return (baseurl + "/api/stock/{UUID}/{pageIndex}/{pageSize}");
                }
            }

            public static string convert
            {
                get
                {
                    return (baseurl + "/api/stock/convert/{accesstoken}");
                }
            }

            public static string create
            {
                get
                {
                    // Has no placeholders, like delete and update, so everything the endpoint
                    // needs must travel outside the path.
                    return (baseurl + "/api/stock/create");
                }
            }

            public static string delete
            {
                get
                {
                    return (baseurl + "/api/stock/delete");
                }
            }

            public static string getAgent
            {
                get
                {
                    return (baseurl + "/api/stock/{accesstoken}/{id}");
                }
            }

            public static string update
            {
                get
                {
                    return (baseurl + "/api/stock/update");
                }
            }
        }

        public static class User
        {
            /// <summary>
            /// Plain fields, set once by the static constructor below.
            /// </summary>
            public static string ezio32;
            public static string ezio64;
            public static string newUpdateUrl;
            public static string sqlite32;
            public static string sqlite64;
            public static string updatefile;
            public static string version;

            /// <summary>
            /// Runs on first use of User. Reading ApiUrls.updateBaseurl first completes ApiUrls'
            /// own static constructor, so updateBaseurl already holds its default by then.
            /// </summary>
            static User()
            {
                updatefile = ApiUrls.updateBaseurl + "/ezio.zip";
                // These four addresses are absolute literals and do not follow updateBaseurl.
                sqlite32 = @"http://update.example/sqlite/Release/SQLite.Interop.dll";
                sqlite64 = @"http://update.example/sqlite/10/x64/SQLite.Interop.dll";
                ezio32 = @"http://update.example/sqlite/Release/ezio.exe";
                ezio64 = @"http://update.example/sqlite/x64/ezio.exe";
                newUpdateUrl = ApiUrls.updateBaseurl + "/ezioUpdate.zip";
                // Holds the URL of a text file, not a version number.
                version = ApiUrls.updateBaseurl + "/version.txt";
            }

            public static string Login
            {
                get
                {
                    // Places the user name and password in path segments rather than in a request
                    // body.
                    return (baseurl + "/api/user/login/{user}/{pwd}");
                }
            }

            public static string Logoff
            {
                get
                {
                    return (baseurl + "/api/user/logoff/{token}");
                }
            }

            public static string addemployee
            {
                get
                {
                    return (baseurl + "/api/user/addemployee");
                }
            }

            public static string checkstate
            {
                get
                {
                    return (baseurl + "/api/user/checkstate/{accesstoken}");
                }
            }

            public static string keepalive
            {
                get
                {
                    return (baseurl + "/api/user/keepalive/{accesstoken}");
                }
            }

            public static string listemployee
            {
                get
                {
                    return (baseurl + "/api/user/listemployee/{accesstoken}");
                }
            }

            public static string score
            {
                get
                {
                    return (baseurl + "/api/user/score");
                }
            }

            public static string updateempinfo
            {
                get
                {
                    return (baseurl + "/api/user/updateempinfo/{accesstoken}/{username}/{password}/{employeeNo}");
                }
            }

            public static string updateinfo
            {
                get
                {
                    // Carries 13 placeholders, all as path segments.
                    return (baseurl + "/api/user/updateinfo/{accesstoken}/{shopkeeper}/{address}/{telephone1}/{telephone2}/{IP1}/{IP2}/{IP3}/{IP4}/{IP5}/{mark}/{mobile}/{bussinessstate}");
                }
            }
        }
    }
}
