// Stand-in for the shop's web API server: one handler per URL of RaldaRa's ApiUrls (and the partner-shop
// API), each with the IntegrityToken rule the client uses for it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.League;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.Sale;
using ELRANO.Model.SearchView;
using ELRANO.Model.Share;
using ELRANO.Model.Statistic;
using EC.SDK.Model;
using ELRANO.SyvilioModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static ELRANO.Model.PrisaliaEnum;
using static PrisaliaWebApi.Store;

namespace PrisaliaWebApi
{
    public partial class Server
    {
        static DateTime lastOrder;

        void Register()
        {
            Func<Ctx, string> it = c => MD5(Store.IntegrityToken), itDt = c => MD5(Store.IntegrityToken + c.Dt),
                tokenDt = c => MD5(c.S.Token + c.Dt), league = c => MD5("Userd1970" + c.Dt);

            // user
            Plain("GET", "/api/user/login/{user}/{pwd}", Login);
            Get("/api/user/logoff/{token}", tokenDt, c => { Store.Sessions.Remove(c.S.Token); return Ok("已退出登录"); });
            Get("/api/user/keepalive/{accesstoken}", tokenDt, c => Ok("在线"));
            // Answers in plain text whether the session named in the path is gone; the client sends the
            // template itself, and reads this answer as "the server is reachable".
            Plain("GET", "/api/user/checkstate/{accesstoken}", c => Store.Sessions.ContainsKey(c.Path.Substring(c.Path.LastIndexOf('/') + 1)) ? "在线" : "您的身份认证被取消！");
            Get("/api/user/addemployee", itDt, AddEmployee);
            Get("/api/user/listemployee/{accesstoken}", itDt, c => Ok(new ELRANOUserResponse { User = Store.Users.Where(u => u.ShopNumber == c.S.Shop.Number).ToList() }));
            Get("/api/user/updateinfo/{accesstoken}/{shopkeeper}/{address}/{telephone1}/{telephone2}/{IP1}/{IP2}/{IP3}/{IP4}/{IP5}/{mark}/{mobile}/{bussinessstate}", itDt, UpdateInfo);
            Get("/api/user/updateempinfo/{accesstoken}/{username}/{password}/{employeeNo}", itDt, UpdateEmployee);
            Get("/api/user/score", itDt, Score);

            // statistics
            Get("/api/statistic/stockstatistic/{uuid}", it, StockStatistic);
            Get("/api/statistic/statisticinfo/{uuid}", it, StatisticInfo);
            Get("/api/statistic/shopstatistic/{uuid}", itDt, c => Ok(new ELRANOSaleStatisticResponse
            {
                SaleStatistic = Records(c).Select(r => new { r, g = Store.Find(r.GoodsID) })
                    .GroupBy(x => new { m = x.g == null ? "" : S(x.g, "GoodsMaterial"), s = x.g == null ? "" : S(x.g, "GoodsStyle") })
                    .Select((k, i) => new SaleSatistic { ID = i + 1, GoodsMaterial = k.Key.m, GoodsStyle = k.Key.s, Count = k.Sum(x => x.r.OperationParam2),
                        Money = k.Sum(x => (double)x.r.OperationParam1 * x.r.OperationParam2), BuyPrice = k.Sum(x => x.g == null ? 0 : F(x.g, "BuyPrice") * x.r.OperationParam2) }).ToList()
            }));
            Get("/api/statistic/employeestatistic/{uuid}", itDt, c => Ok(new ELRANOEmpSaleStatisticResponse
            {
                SaleStatistic = Records(c).GroupBy(r => r.OperationPerson).Select(k => new EmpSaleSatistic
                { ID = k.Key, Name = Store.User(k.Key)?.Name, Count = k.Sum(r => r.OperationParam2), Money = k.Sum(r => (double)r.OperationParam1 * r.OperationParam2) }).ToList()
            }));
            Get("/api/statistic/empsalerecord/{uuid}", itDt, c => Ok(new ELRANOEmpSaleRecordResponse
            {
                Records = Records(c).Where(r => r.OperationPerson.ToString() == c.Str("account")).Select(r => new { r, g = Store.Find(r.GoodsID) }).Select(x => new EmpSaleRecord
                { Account = x.r.OperationPerson.ToString(), Name = Store.User(x.r.OperationPerson)?.Name, GoodsName = x.g == null ? "" : S(x.g, "GoodsName"),
                  GoodsNumber = x.g == null ? "" : S(x.g, "GoodsNumber"), Price = x.r.OperationParam1, Count = x.r.OperationParam2, Date = x.r.OperationDate.ToString() }).ToList()
            }));
            Get("/api/statistic/oprecord/{uuid}/{tag}/{recordtype}/{pageindex}/{pagesize}", itDt, c =>
            {
                int page = (int?)c.D("page") ?? 0, size = (int?)c.D("pagesize") ?? 0;
                if (page < 0) return Fail(enumErrorCode.操作失败, "页码错误");
                var ks = c.Str("ks");
                return Ok(new ELRANOOpearationRecordResponse { Records = Page(Records(c).Where(r => ks == "" || (r.GoodsID + r.OrderNumber + r.OperationObject + r.Remark).Contains(ks)), page, size) });
            });
            Get("/api/statistic/saleoprecord/{uuid}/{pageindex}/{pagesize}", itDt, c => Ok(new ELRANOSaleOpRecordResponse
            {
                Records = Records(c).Select(r => new SaleOpRecord { OrderNumber = r.OrderNumber, GoodsID = r.GoodsID, OperationType = r.OperationType, Seller = r.OperationPerson,
                    Buyer = r.OperationObject, BuyerPhone = r.OperationObjectPhone, SalePrice = r.OperationParam1, SaleCount = r.OperationParam2, Remark = r.Remark, Date = r.OperationDate,
                    BuyPrice = Store.Find(r.GoodsID) is ELRANOGoodsBase g ? (int)F(g, "BuyPrice") : 0 }).ToList()
            }));

            // stock
            Get("/api/stock/{accesstoken}/{id}", c => MD5(Store.AgentIntegrityToken), c => Ok(new ELRANOAgentResponse
            {
                Agents = Store.AllGoods.Where(g => I(g, "GoodsShopNumber") == c.S.Shop.Number && I(g, "Source") == (int)GoodsSource.代销 && S(g, "SourcePerson") != "")
                    .Select(g => S(g, "SourcePerson")).Distinct().ToList()
            }));
            Get("/api/stock/delete", c => MD5(c.Str("id") + c.Dt), DeleteGoods);
            Api("POST", "/api/stock/update", c => MD5(c.Form["DynamicData"] + c.Dt), UpdateGoods);
            Api("POST", "/api/stock/create", c => MD5(c.Str("id") + c.Dt), CreateGoods);
            Get("/api/stock/{UUID}/{pageIndex}/{pageSize}", tokenDt, StockCheck);
            Get("/api/stock/batchprice/{UUID}/{profitloss}", c => MD5("sale" + c.Dt), BatchPrice);
            Plain("POST", "/api/stock/convert/{accesstoken}", ConvertGoods);

            // sales
            Get("/api/sales/{uuid}/{id}", c => MD5("sale"), GoodsList);
            Get("/api/sales/{accesstoken}/{weight}", null, c =>
            {
                var ws = c.Req["WeightSearch"].ToObject<WeightSearch>();
                // The page size asked for holds one goods item past the page (019 ForTpCheckOut
                // looks at it to know whether a next page follows), so pages start PageSize - 1 apart.
                return Ok(new ELRANOGetGoodsListResponse { Goods = Store.Search(ws, c.S.Shop.Number).Skip(ws.CurrentIndex * Math.Max(1, ws.PageSize - 1)).Take(ws.PageSize).Select(View).ToList() });
            });
            Get("/api/sales/{uuid}/stock/{profitloss}", itDt, c => Ok(new ELRANOGoodsStockInfoResponse
            {
                StockInfo = (c.Get<List<string>>("ids") ?? new List<string>()).Select(Store.Find).Where(g => g != null).Select(g => new GoodsStockInfo
                { ID = g.GetID(), StockCount = I(g, "StockCount"), StockLendCount = I(g, "StockLendCount"), StockSaleCount = I(g, "StockSaleCount"), StockAvialiableCount = I(g, "StockAvialiableCount") }).ToList()
            }));
            Api("POST", "/api/sales/{uuid}", c =>
            {
                var ids = c.As<SalePostRequest>().SaleUnits.Select(u => u.ToString()).ToList();
                ids.Sort();
                return MD5(string.Concat(ids) + (string)c.Req["Buyer"] + (string)c.Req["BuyerPhone"] + (string)c.Req["Mark"] + "识货宝");
            }, Sale);
            Api("POST", "/api/sales/transferlist/{accessUUid}", c => MD5((int)c.Req["TransferShop"] + "识货宝"), Transfer);
            Get("/api/sales/{uuid}/single", c => MD5(c.Str("Key") + c.S.Token + c.Str("Time")), SingleGoods);

            // shared goods and leagues
            Get("/api/share/search/{accesstoken}/{goodsid}/{name}/{code}/{color}/{property1}/{property2}/{property3}/{storagetype}/{pricefrom}/{priceto}/{costpricefrom}/{costpriceto}/{stocknumfrom}/{stocknumto}/{provenance}/{path}/{sortPrice}/{sortStock}/{pageIndex}/{pageSize}", null,
                c => SharedGoods(c.Req["SaleSearch"].ToObject<ELRANOGoodsSearchView>()));
            Get("/api/share/showcontact/{accesstoken}/{goodsid}/{modelType}/{shareprice}", c => MD5(c.Str("goodsid") + c.Str("shareprice") + c.Dt), ContactInfo);
            Get("/api/share/goodsproperty/{accesstoken}/{goodsid}/{modelType}", c => MD5(c.Str("goodsid") + c.Dt), GoodsProperty);
            Get("/api/league/{UUID}", league, c => Ok(new ELRANOGetLeaguesResponse { Leagues = LeagueList(c.S) }));
            Get("/api/league/{UUID}/{id}", league, c => c.D("shopnumber") != null ? LeagueAdd(c) : LeagueDelete(c));
            Get("/api/league/{UUID}/{pageIndex}/{pageSize}", league, c =>
            {
                int shop = (int)c.D("shopnumber");
                if (!Store.Leagues.Any(l => l.FromShopNumber == c.S.Shop.Number && l.FriendShopNumber == shop))
                    return Fail(enumErrorCode.没有权限执行此操作, "对方不是您的联盟商家");
                var view = c.Req["SaleSearch"].ToObject<ELRANOGoodsSearchView>();
                view.GoodsShopNumber = shop;
                return SharedGoods(view);
            });

            // e-commerce
            Get("/api/EC/shopinfo/{UUID}", it, c => Ok(new HCTECResponse
            {
                SuccessList = Store.Shops.Where(s => s.CompanyNumber == c.S.Shop.CompanyNumber).Select(s => "#" + s.Number + "," + s.ShopName)
                    .Concat(Store.Shops.Where(s => s.CompanyNumber != c.S.Shop.CompanyNumber && Store.ECGoods.Any(e => e.GoodsShop == s.Number)).Select(s => s.Number + "," + s.ShopName)).ToList()
            }));
            Get("/api/EC/orders/{UUID}/{state}/{pageIndex}/{pageSize}", it, Orders);
            Get("/api/EC/goods/{UUID}/{id}", it, c => Ok(new ELRANOGetGoodsListResponse
            {
                Goods = JArray.Parse("[" + Text(c.Dyn) + "]").Select(t => Store.Find((string)t)).Where(g => g != null).Select(View).ToList()
            }));
            Get("/api/EC/goods/{UUID}/{state}/{pageIndex}/{pageSize}", it, ECGoodsList);
            Get("/api/EC/deliveries/{UUID}/{id}", it, Deliveries);
            Get("/api/EC/rejected/{UUID}/{id}", it, Rejected);
            Plain("POST", "/api/EC/idmap/{UUID}", c =>
            {
                int type = int.Parse(c.Form["type"]);
                return JsonConvert.SerializeObject(string.Join("α", (c.Form["builder"] ?? "").Split('α')
                    .Select(id => Store.ECGoods.FirstOrDefault(e => e.GoodsID == id && e.ECType == type && e.GoodsStatus < (int)ECProcType.删除商品))
                    .Where(e => e != null).Select(e => e.GoodsID + "#" + e.ECID)));
            });
            Api("POST", "/api/EC/suning/{UUID}", it, PutOnEC);
            Api("POST", "/api/ECGoods/launch/{UUID}", it, c =>
            {
                var r = c.As<ECSuningProcessRequest>();
                var res = new HCTECResponse();
                foreach (var id in r.GoodsIds)
                {
                    var e = Store.ECGoods.FirstOrDefault(x => x.GoodsID == id && x.ECType == (int)r.ECType && x.GoodsShop == c.S.Shop.Number);
                    if (e == null) { res.ECFailedList.Add(id + "#该商品未上传到此平台"); continue; }
                    e.GoodsStatus = (int)r.GoodsStatus;
                    res.SuccessList.Add(id + "#" + r.GoodsStatus + "成功");
                }
                return Ok(res);
            });
            Api("POST", "/api/ECGoods/update/{UUID}", it, c =>
            {
                var r = c.As<GetECSuningUpdateRequest>();
                var e = Store.ECGoods.FirstOrDefault(x => x.GoodsID == r.GoodsID && x.ECType == (int)r.ECType && x.GoodsShop == c.S.Shop.Number);
                var g = Store.Find(r.GoodsID);
                if (e == null || g == null) return Fail(enumErrorCode.操作失败, "该商品未上传到电商平台");
                e.GoodsName = r.Param?.名称 ?? S(g, "GoodsName");
                e.GoodsCount = I(g, "StockAvialiableCount");
                return Ok();
            });
            Api("PUT", "/api/EC/manyiupdate/{UUID}/{adminpassword}", it, c =>
            {
                var m = JsonConvert.DeserializeObject<SyvilioModel>(Text(c.Dyn));
                var e = Store.ECGoods.FirstOrDefault(x => x.GoodsID == m.ThirdPartyId && x.ECType == (int)ECType.满艺网);
                if (e == null) return Fail(enumErrorCode.操作失败, "该商品未上传到满艺网");
                e.GoodsName = m.ProductName;
                e.GoodsCount = m.StockCount;
                e.GoodsStatus = (int)(m.IsSelling ? ECProcType.上架 : ECProcType.下架);
                return Ok();
            });

            // the partner shop's own API (002 SyvilioNetApi)
            Plain("POST", "/partnershop/api/Product", c =>
            {
                var m = JsonConvert.DeserializeObject<SyvilioModel>(c.Body);
                if (m == null || string.IsNullOrEmpty(m.ThirdPartyId) || Store.PartnerProducts.Any(p => p.ThirdPartyId == m.ThirdPartyId))
                    return new SyvilioCreateReturn { ReturnValue = false, Msg = "商品已存在或编号为空" };
                Store.PartnerProducts.Add(m);
                return new SyvilioCreateReturn { ReturnValue = true, Msg = "创建成功" };
            });
            Plain("POST", "/partnershop/api/UpdateProduct", c =>
            {
                var m = JsonConvert.DeserializeObject<SyvilioModel>(c.Body);
                int i = Store.PartnerProducts.FindIndex(p => p.ThirdPartyId == m?.ThirdPartyId);
                if (i < 0) return new SyvilioCreateReturn { ReturnValue = false, Msg = "商品不存在" };
                Store.PartnerProducts[i] = m;
                return new SyvilioCreateReturn { ReturnValue = true, Msg = "更新成功" };
            });
        }

        static bool IsOwner(Session s) => ((enumUserRole)s.User.Role & enumUserRole.ShopOwner) != 0;

        ELRANOAccountInfo Info(Session s) => new ELRANOAccountInfo
        {
            Account = s.User.Account,
            UserRole = (enumUserRole)s.User.Role,
            UserPhone = s.User.Phone,
            UserName = s.User.Name,
            AccessToken = s.Token,
            UUID = s.Token,
            ShopNumber = s.Shop.Number,
            ShopOrder = s.Shop.ShopOrder,
            ShopName = s.Shop.ShopName,
            ShopEmail = s.Shop.ShopEmail,
            ShopPhone = s.Shop.ShopkeeperPhone,
            ComNumber = s.Shop.CompanyNumber,
            ComName = Store.Company(s.Shop.CompanyNumber)?.CompanyName,
            ShopCoefficient = s.Shop.ShopCoefficient,
        };

        object Login(Ctx c)
        {
            string userid = c.Query["userid"] ?? "", md5 = c.Query["md5"] ?? "";
            var list = new List<string> { userid, md5, Store.IntegrityToken };
            list.Sort();
            if (!string.Equals(MD5(string.Join("", list)), c.Query["integrity"], StringComparison.OrdinalIgnoreCase))
                return Fail(enumErrorCode.操作失败, "数据完整性校验失败");
            int account;
            var user = int.TryParse(userid, out account) ? Store.User(account) : null;
            if (user == null || !string.Equals(MD5(userid + user.Password), md5, StringComparison.OrdinalIgnoreCase))
                return Fail(enumErrorCode.操作失败, "账号或密码错误！");
            if (user.UserState != (int)enumUserState.Avaliable)
                return Fail(enumErrorCode.没有权限执行此操作, "账号已被冻结！");
            // one live session per account: a new login ends the older one
            foreach (var old in Store.Sessions.Where(kv => kv.Value.User.Account == account).Select(kv => kv.Key).ToList())
                Store.Sessions.Remove(old);
            var s = new Session { Token = Guid.NewGuid().ToString("N"), User = user, Shop = Store.Shop(user.ShopNumber), LastSeen = DateTime.Now };
            Store.Sessions[s.Token] = s;
            Store.Logins.Add(new KeyValuePair<int, DateTime>(account, DateTime.Now));
            return Ok(new ELRANOLoginResponse
            {
                AccessToken = s.Token,
                NumOfToday = Store.Logins.Count(l => l.Key == account && l.Value.Date == DateTime.Today),
                ServerTime = DateTime.Now,
                AccountInfo = Info(s),
            }, "登录成功");
        }

        object AddEmployee(Ctx c)
        {
            if (!IsOwner(c.S)) return Fail(enumErrorCode.没有权限执行此操作, "只有店主可以添加员工");
            Store.Users.Add(new ELRANOLoginUser
            {
                Account = Store.Users.Max(u => u.Account) + 1,
                Password = c.Str("password"),
                Name = c.Str("name"),
                Phone = c.Str("phone"),
                Address = Store.Address(c.S.Shop),
                Role = (int)c.D("power") | (int)enumUserRole.ShopEmployee,
                ShopNumber = c.S.Shop.Number,
            });
            return Ok(new ELRANOUserResponse { User = Store.Users.Where(u => u.ShopNumber == c.S.Shop.Number).ToList() });
        }

        object UpdateInfo(Ctx c)
        {
            var m = c.Str("strmodify");
            if (m != "")
            {
                var o = JObject.Parse("{" + m + "}");
                if (o["phone"] != null) c.S.User.Phone = (string)o["phone"];
                if (o["password"] != null) c.S.User.Password = (string)o["password"];
                if (o["username"] != null) c.S.User.Name = (string)o["username"];
            }
            var k = (float?)c.D("ShopCoefficient") ?? 0;
            if (k > 0)
            {
                if (!IsOwner(c.S)) return Fail(enumErrorCode.没有权限执行此操作, "只有店主可以修改价格系数");
                c.S.Shop.ShopCoefficient = k;
            }
            return Ok(new ELRANOLoginResponse { AccessToken = c.S.Token, ServerTime = DateTime.Now, AccountInfo = Info(c.S) });
        }

        object UpdateEmployee(Ctx c)
        {
            var e = Store.User((int)c.D("account"));
            if (!IsOwner(c.S) || e == null || e.ShopNumber != c.S.Shop.Number)
                return Fail(enumErrorCode.没有权限执行此操作, "只能修改本店员工");
            if (c.Str("password") != "") e.Password = c.Str("password");
            if (c.Str("username") != "") e.Name = c.Str("username");
            if (c.Str("phone") != "") e.Phone = c.Str("phone");
            e.UserState = (int)c.D("state");
            e.Role = (int)c.D("power") | (int)enumUserRole.ShopEmployee;
            return Ok();
        }

        static DateTime Date(Ctx c, string name, DateTime otherwise)
        {
            DateTime d;
            return DateTime.TryParse(c.Str(name), out d) ? d : otherwise;
        }

        object Score(Ctx c)
        {
            var mine = Store.Scores.Where(s => s.LoginID == c.S.User.Account).OrderBy(s => s.OperationDate).ToList();
            DateTime from = Date(c, "startdate", DateTime.MinValue), to = Date(c, "enddate", DateTime.MaxValue);
            return Ok(new ELRANOScoreResponse
            {
                Scores = mine.Where(s => s.OperationDate >= from && s.OperationDate <= to).ToList(),
                ScoreLeft = mine.Count == 0 ? 0 : mine.Last().Remainder,
                SystemGift = mine.Where(s => s.Type == (int)enumScoreType.SystemInit).Sum(s => s.Amount),
                AllPay = mine.Where(s => s.Amount < 0).Sum(s => -s.Amount),
            });
        }

        /// <summary>The shop's operation records of the types ("[1,2]", empty: all) between starttime and endtime, newest first.</summary>
        IEnumerable<ELRANOOperationRecord> Records(Ctx c)
        {
            var types = c.Str("type") == "" ? new List<int>() : JArray.Parse(c.Str("type")).Select(t => (int)t).ToList();
            DateTime from = Date(c, "starttime", DateTime.MinValue), to = Date(c, "endtime", DateTime.MaxValue);
            return Store.Records.Where(r => r.ShopNumber == c.S.Shop.Number && (types.Count == 0 || types.Contains(r.OperationType))
                && r.OperationDate >= from && r.OperationDate <= to).OrderByDescending(r => r.OperationDate);
        }

        object StockStatistic(Ctx c) => Ok(new ELRANOStockStatisticResponse
        {
            StockStatistic = Store.AllGoods.Where(g => I(g, "GoodsShopNumber") == c.S.Shop.Number)
                .GroupBy(g => new { m = S(g, "GoodsMaterial"), s = S(g, "GoodsStyle") }).Select(k => new GoodsStatistic
                {
                    GoodsMaterial = k.Key.m,
                    GoodsStyle = k.Key.s,
                    SumAvialiable = k.Sum(g => I(g, "StockAvialiableCount")),
                    SumLend = k.Sum(g => I(g, "StockLendCount")),
                    AvialiableLabelPrice = k.Sum(g => (double)I(g, "StockAvialiableCount") * F(g, "LabelPrice")),
                    LendLabelPrice = k.Sum(g => (double)I(g, "StockLendCount") * F(g, "LabelPrice")),
                    AvialiableBuyPrice = k.Sum(g => (double)I(g, "StockAvialiableCount") * F(g, "BuyPrice")),
                    LendBuyPrice = k.Sum(g => (double)I(g, "StockLendCount") * F(g, "BuyPrice")),
                }).ToList()
        });

        /// <summary>Counts a view of a goods item into its GoodsSort: a detail view weighs 20, a list view 1.</summary>
        object StatisticInfo(Ctx c)
        {
            var g = Store.Find(c.Str("id"));
            int type = (int?)c.D("type") ?? -1;
            int weight = type == (int)ELRANO.PRISALIA.WEBAPI.Models.enumLogType.GetGoodsDetail ? 20 : type == (int)ELRANO.PRISALIA.WEBAPI.Models.enumLogType.GetGoodsList ? 1 : 0;
            if (g == null || weight == 0) return Fail(enumErrorCode.操作失败, "没有此商品或统计类型");
            Store.Add(g, "GoodsSort", weight);
            return Ok(I(g, "GoodsSort").ToString());
        }

        ELRANOGoodsBase OwnGoods(Ctx c, string id)
        {
            var g = Store.Of((enumModelType)c.ModelType).FirstOrDefault(x => x.GetID() == id);
            return g != null && I(g, "GoodsShopNumber") == c.S.Shop.Number ? g : null;
        }

        object DeleteGoods(Ctx c)
        {
            var g = OwnGoods(c, c.Str("id"));
            if (g == null) return Fail(enumErrorCode.操作失败, "本店没有此商品");
            Store.Remove(g);
            Store.Record(c.S, "", g.GetID(), (int)OperationType.删除, "", "", 0, I(g, "StockCount"), "删除商品");
            return Ok();
        }

        /// <summary>The form carries "Field==value\n" lines joined with ",", gzipped and base64-encoded.</summary>
        object UpdateGoods(Ctx c)
        {
            var g = OwnGoods(c, c.Str("id"));
            if (g == null) return Fail(enumErrorCode.操作失败, "本店没有此商品");
            foreach (var line in Gunzip(c.Form["DynamicData"]).Split('\n').Select(l => l.TrimStart(',')).Where(l => l.Contains("==")))
            {
                int i = line.IndexOf("==");
                Set(g, line.Substring(0, i), line.Substring(i + 2));
            }
            return Ok();
        }

        object CreateGoods(Ctx c)
        {
            var type = (enumModelType)c.ModelType;
            var g = (ELRANOGoodsBase)JsonConvert.DeserializeObject(Gunzip(c.Str("id")),
                type == enumModelType.ELRANODiamond ? typeof(ELRANODiamond) : type == enumModelType.ELRANOMetal ? typeof(ELRANOMetal) : typeof(ELRANOGoods));
            if (I(g, "GoodsShopNumber") != c.S.Shop.Number || !g.GetID().StartsWith(c.S.Shop.Number.ToString()))
                return Fail(enumErrorCode.没有权限执行此操作, "只能创建本店商品");
            var old = Store.Find(g.GetID());
            if (old != null)
            {
                // uploaded again: the record is replaced, the server's stock counts stay
                foreach (var n in new[] { "StockCount", "StockLendCount", "StockSaleCount", "StockAvialiableCount" }) Set(g, n, I(old, n));
                Store.Remove(old);
            }
            Store.Add(g);
            var r = Ok(new ELRANOGoodsStockResponse { StockCount = I(g, "StockCount"), StockLendCount = I(g, "StockLendCount"), StockSaleCount = I(g, "StockSaleCount"), StockAvialiableCount = I(g, "StockAvialiableCount") });
            r.ErrorCode = old == null ? enumErrorCode.GoodsCreateSuccess : enumErrorCode.GoodsExits;
            return r;
        }

        /// <summary>The stock-check sheet: a header and one row per goods item of the shop.</summary>
        object StockCheck(Ctx c)
        {
            var rows = new List<string> { "序号,货号,名称,款式,重量,在库,借出,标签价,证书号,描述,编号" };
            int i = 0;
            foreach (var g in Store.AllGoods.Where(g => I(g, "GoodsShopNumber") == c.S.Shop.Number).OrderBy(g => g.GetID()))
                rows.Add(string.Join(",", ++i, S(g, "GoodsNumber"), S(g, "GoodsName"), S(g, "GoodsStyle"), F(g, "GoodsWeight"), I(g, "StockAvialiableCount"),
                    I(g, "StockLendCount"), F(g, "LabelPrice"), S(g, "GoodsCertificateNumber") + S(g, "GoodsCerNumber"), S(g, "GoodsDescription"), g.GetID()));
            return string.Join("\r\n", rows);
        }

        object BatchPrice(Ctx c)
        {
            var r = c.As<GetModPriceRequest>();
            var goods = Store.Search(r.SaleSearch, c.S.Shop.Number).ToList();
            if (goods.Count == 0) return Fail(enumErrorCode.操作失败, "没有符合条件的商品");
            foreach (var g in goods)
            {
                double share = F(g, "SharePrice");
                Set(g, "SharePrice", r.ModType == PriceModifyType.BaseLabel ? F(g, "LabelPrice") * r.DisCount
                    : r.ModType == PriceModifyType.BaseSharePriceDown ? share - share * r.DisCount : share + share * r.DisCount);
            }
            return Ok(goods.Count.ToString());
        }

        /// <summary>Goods converted for an e-commerce platform: ProcType names the platform (ECType).</summary>
        object ConvertGoods(Ctx c)
        {
            var d = JsonConvert.DeserializeObject<PostConvertData>(c.Body);
            int n = 0;
            foreach (var g in d?.Datas ?? new List<ELRANOGoods>())
                if (Store.Find(g.ID) != null && !Store.ECGoods.Any(e => e.GoodsID == g.ID && e.ECType == d.ProcType))
                {
                    Index(Store.Find(g.ID), d.ProcType, ECProcType.下架);
                    n++;
                }
            return Ok(n.ToString());
        }

        HCTECIndex Index(ELRANOGoodsBase g, int ectype, ECProcType status, string ecid = null)
        {
            var e = new HCTECIndex
            {
                ID = Store.ECGoods.Count == 0 ? 1 : Store.ECGoods.Max(x => x.ID) + 1,
                ECType = ectype,
                GoodsID = g.GetID(),
                GoodsName = S(g, "GoodsName"),
                GoodsCount = I(g, "StockAvialiableCount"),
                GoodsShop = I(g, "GoodsShopNumber"),
                GoodsStatus = (int)status,
            };
            e.ECID = ecid ?? ((ECType)ectype).ToString() + e.ID;
            Store.ECGoods.Add(e);
            return e;
        }

        object GoodsList(Ctx c)
        {
            var ss = c.Req["SaleSearch"].ToObject<SaleSearch>();
            if (ss.PageIndex < 0 || ss.PageSize <= 0) return Fail(enumErrorCode.操作失败, "页码错误");
            var shop = ss.ShopNumber > 0 ? Store.Shop(ss.ShopNumber) : c.S.Shop;
            var goods = shop != null && shop.CompanyNumber == c.S.Shop.CompanyNumber ? Store.Search(ss, shop.Number) : Enumerable.Empty<ELRANOGoodsBase>();
            return Ok(new ELRANOGetGoodsListResponse { Goods = Page(goods, ss.PageIndex, ss.PageSize).Select(View).ToList() });
        }

        /// <summary>
        /// Sells, lends, takes back, returns, writes off or restores a list of the shop's goods: all units
        /// are checked first, then the counts change and one record a unit is written under one order number.
        /// </summary>
        object Sale(Ctx c)
        {
            var r = c.As<SalePostRequest>();
            if (r.SaleUnits == null || r.SaleUnits.Count == 0) return Fail(enumErrorCode.操作失败, "没有要操作的商品");
            if (r.OpType == OperationType.调拨) return Fail(enumErrorCode.操作失败, "调拨请使用门店调拨");
            string from, to;
            switch (r.OpType)
            {
                case OperationType.出售: from = "StockAvialiableCount"; to = "StockSaleCount"; break;
                case OperationType.借出: from = "StockAvialiableCount"; to = "StockLendCount"; break;
                case OperationType.退还: from = "StockLendCount"; to = "StockAvialiableCount"; break;
                case OperationType.退货: from = "StockSaleCount"; to = "StockAvialiableCount"; break;
                case OperationType.恢复: from = null; to = "StockAvialiableCount"; break;
                default: from = "StockAvialiableCount"; to = null; break; // 注销, 删除
            }
            var goods = new List<ELRANOGoodsBase>();
            foreach (var u in r.SaleUnits)
            {
                var g = Store.Find(u.GoodsID); // the client (012 OperationForm) sends no model type with a unit
                if (g == null || I(g, "GoodsShopNumber") != c.S.Shop.Number) return Fail(enumErrorCode.操作失败, "本店没有此商品：" + u.GoodsID);
                if (u.UnitCount <= 0 || (from != null && I(g, from) < u.UnitCount)) return Fail(enumErrorCode.操作失败, "商品数量不足：" + u.GoodsID);
                goods.Add(g);
            }
            var order = NewOrder();
            for (int i = 0; i < goods.Count; i++)
            {
                var u = r.SaleUnits[i];
                if (from != null) Add(goods[i], from, -u.UnitCount);
                if (to != null) Add(goods[i], to, u.UnitCount);
                if (from == null || to == null) Add(goods[i], "StockCount", from == null ? u.UnitCount : -u.UnitCount);
                Store.Record(c.S, order, u.GoodsID, (int)r.OpType, r.Buyer, r.BuyerPhone, u.UnitPrice, u.UnitCount, r.Mark);
            }
            return Ok(order);
        }

        /// <summary>The order number is the time to the millisecond (yyyyMMddHHmmssfff), which 012 prints as the
        /// operation's time; two orders in one millisecond get successive ones.</summary>
        static string NewOrder()
        {
            lock (typeof(Server))
            {
                var t = DateTime.Now;
                t = t.AddTicks(-(t.Ticks % TimeSpan.TicksPerMillisecond));
                lastOrder = t > lastOrder ? t : lastOrder.AddMilliseconds(1);
                return lastOrder.ToString("yyyyMMddHHmmssfff");
            }
        }

        /// <summary>
        /// Moves goods to another shop of the same company: the units leave this shop's stock and join the
        /// target's goods item of the same number (the id with the target shop's number in front).
        /// </summary>
        object Transfer(Ctx c)
        {
            var r = c.As<TransferPostRequest>();
            var target = Store.Shop(r.TransferShop);
            if (target == null || target.CompanyNumber != c.S.Shop.CompanyNumber || target.Number == c.S.Shop.Number)
                return Fail(enumErrorCode.操作失败, "只能调拨到本公司的其他门店");
            var goods = new List<ELRANOGoodsBase>();
            foreach (var u in r.SaleUnits ?? new List<ELRANOSaleUnit>())
            {
                var g = Store.Of(r.RequstModelType).FirstOrDefault(x => x.GetID() == u.GoodsID);
                if (g == null || I(g, "GoodsShopNumber") != c.S.Shop.Number) return Fail(enumErrorCode.操作失败, "本店没有此商品：" + u.GoodsID);
                if (u.UnitCount <= 0 || I(g, "StockAvialiableCount") < u.UnitCount) return Fail(enumErrorCode.操作失败, "商品数量不足：" + u.GoodsID);
                goods.Add(g);
            }
            if (goods.Count == 0) return Fail(enumErrorCode.操作失败, "没有要调拨的商品");
            var order = NewOrder();
            for (int i = 0; i < goods.Count; i++)
            {
                var g = goods[i];
                int n = r.SaleUnits[i].UnitCount;
                Add(g, "StockAvialiableCount", -n);
                Add(g, "StockCount", -n);
                var id = target.Number + g.GetID().Substring(6);
                var there = Store.Find(id);
                if (there == null)
                {
                    there = (ELRANOGoodsBase)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(g), g.GetType());
                    Set(there, "ID", id);
                    Set(there, "GoodsShopNumber", target.Number);
                    foreach (var name in new[] { "StockCount", "StockLendCount", "StockSaleCount", "StockAvialiableCount" }) Set(there, name, 0);
                    Store.Add(there);
                }
                Add(there, "StockAvialiableCount", n);
                Add(there, "StockCount", n);
                Store.Record(c.S, order, g.GetID(), (int)OperationType.调拨, target.Number.ToString(), r.BuyerPhone, r.SaleUnits[i].UnitPrice, n, r.Mark);
            }
            return Ok(order);
        }

        /// <summary>Goods of the own company, or goods a partner shop shares.</summary>
        bool Visible(Ctx c, ELRANOGoodsBase g) =>
            g != null && (Store.Shop(I(g, "GoodsShopNumber"))?.CompanyNumber == c.S.Shop.CompanyNumber || I(g, "GoodsIsShare") == 1);

        object SingleGoods(Ctx c)
        {
            var g = Store.Of((enumModelType)c.ModelType).FirstOrDefault(x => x.GetID() == c.Str("Key"));
            if (!Visible(c, g)) return Fail(enumErrorCode.操作失败, "没有此商品");
            return Ok(new ELRANOSingleGoodsResponse { JsonData = JsonConvert.SerializeObject(g) });
        }

        object SharedGoods(ELRANOGoodsSearchView v)
        {
            if (v.PageIndex < 0 || v.PageSize <= 0) return Fail(enumErrorCode.操作失败, "页码错误");
            return Ok(new ELRANOGetGoodsListResponse { Goods = Page(Store.Search(v), v.PageIndex, v.PageSize).Select(View).ToList() });
        }

        object ContactInfo(Ctx c)
        {
            var g = Store.Find(c.Str("goodsid"));
            if (!Visible(c, g)) return Fail(enumErrorCode.操作失败, "没有此商品");
            var shop = Store.Shop(I(g, "GoodsShopNumber"));
            return Ok(new ELRANOContactInfoResponse
            {
                ContactInfo = new ContactInfo { companyname = Store.Company(shop.CompanyNumber)?.CompanyName, shopname = shop.ShopName, shopkeepername = shop.ShopkeeperName, shopkeeperphone = shop.ShopkeeperPhone, addr = Store.Address(shop) }
            });
        }

        object GoodsProperty(Ctx c)
        {
            var g = Store.Of((enumModelType)c.ModelType).FirstOrDefault(x => x.GetID() == c.Str("goodsid"));
            if (!Visible(c, g)) return Fail(enumErrorCode.操作失败, "没有此商品");
            var p = new GemProperty();
            foreach (var prop in typeof(GemProperty).GetProperties().Where(x => x.CanWrite && g.GetType().GetProperty(x.Name) != null))
                prop.SetValue(p, System.Convert.ChangeType(P(g, prop.Name), prop.PropertyType), null);
            if (p.GoodsCertificateNumber == null) p.GoodsCertificateNumber = S(g, "GoodsCerNumber");
            // The client reads the JSON back into the goods' own class (017's detail windows), so it carries the goods.
            return Ok(new ELRANOGetGoodsPropertyResponse { GoodsProperty = p, GoodsPropertyJson = JsonConvert.SerializeObject(g) });
        }

        List<LeagueContactInfoView> LeagueList(Session s) => Store.Leagues.Where(l => l.FromShopNumber == s.Shop.Number).Select(l =>
        {
            var f = Store.Shop(l.FriendShopNumber);
            return new LeagueContactInfoView
            {
                ID = l.ID, FromShopNumber = l.FromShopNumber, FriendShopNumber = l.FriendShopNumber, FriendShopName = l.FriendShopName, FriendShopKeeper = l.FriendShopKeeper,
                FriendPhone = l.FriendPhone, CompanyName = f == null ? "" : Store.Company(f.CompanyNumber)?.CompanyName, Addr = Store.Address(f),
            };
        }).ToList();

        object LeagueAdd(Ctx c)
        {
            int number = (int)c.D("shopnumber");
            var f = Store.Shop(number);
            if (f == null || number == c.S.Shop.Number) return Fail(enumErrorCode.操作失败, "没有此商家");
            if (Store.Leagues.Any(l => l.FromShopNumber == c.S.Shop.Number && l.FriendShopNumber == number)) return Fail(enumErrorCode.操作失败, "已经是联盟商家");
            Store.Leagues.Add(new ELRANOLeague { ID = Guid.NewGuid().ToString("N"), FromShopNumber = c.S.Shop.Number, FriendShopNumber = number, FriendShopName = f.ShopName, FriendShopKeeper = f.ShopkeeperName, FriendPhone = f.ShopkeeperPhone });
            return Ok(new ELRANOGetLeaguesResponse { Leagues = LeagueList(c.S) });
        }

        object LeagueDelete(Ctx c)
        {
            return Store.Leagues.RemoveAll(l => l.ID == c.Str("id") && l.FromShopNumber == c.S.Shop.Number) > 0 ? Ok() : Fail(enumErrorCode.操作失败, "没有此联盟");
        }

        IEnumerable<ECOrderEntry> ShopOrders(Ctx c, ECType t) => Store.ECOrders.Where(o => o.Shop == c.S.Shop.Number && o.ECType == (int)t);

        object Orders(Ctx c)
        {
            var r = c.As<GetECOrderRequest>();
            if (r.PageIndex < 0 || r.PageSize <= 0) return Fail(enumErrorCode.操作失败, "页码错误");
            var page = Page(ShopOrders(c, r.ECType).Where(o => (r.IsDelivery < 0 || o.Order.OrderIsDelivery == r.IsDelivery) && (r.IsReturn < 0 || o.Order.OrderIsReturn == r.IsReturn))
                .OrderByDescending(o => o.Order.OrderDate), r.PageIndex, r.PageSize);
            return Ok(new HCTECOrderResponse { JsonOrders = JsonConvert.SerializeObject(page.Select(o => o.Order)), JsonOrderItems = JsonConvert.SerializeObject(page.SelectMany(o => o.Items)) });
        }

        /// <summary>Goods that may be applied for (Applied), catalogue goods not yet on the platform (Upload), or the shop's goods on it (Manage).</summary>
        object ECGoodsList(Ctx c)
        {
            var r = c.As<GetECGoodsRequest>();
            if (r.PageIndex < 0 || r.PageSize <= 0) return Fail(enumErrorCode.操作失败, "页码错误");
            var ss = r.SaleSearch ?? new SaleSearch();
            Func<ELRANOGoodsBase, bool> filter = g => Eq(ss.GoodsMaterial, g, "GoodsMaterial") && Eq(ss.GoodsStyle, g, "GoodsStyle")
                && (ss.ShopNumber <= 0 || I(g, "GoodsShopNumber") == ss.ShopNumber) && (string.IsNullOrEmpty(ss.GoodsNumber) || g.GetID().Contains(ss.GoodsNumber) || S(g, "GoodsNumber").Contains(ss.GoodsNumber));
            IEnumerable<ELRANOGoodsBase> goods;
            switch (r.GetGoodsType)
            {
                case ECGetType.AppliedGoods:
                    goods = Store.Goods.Where(g => Store.Applied.Contains(g.ID) && g.StockAvialiableCount > 0);
                    break;
                case ECGetType.UploadGoods:
                    goods = Store.Goods.Where(g => g.GoodsShopNumber > 100100 && g.GoodsIsShare == 1 && g.StockAvialiableCount > 0 && !Store.Applied.Contains(g.ID)
                        && !Store.ECGoods.Any(e => e.GoodsID == g.ID && e.ECType == (int)r.ECType && e.GoodsStatus < (int)ECProcType.删除商品)
                        && (ss.LowPrice <= 0 || ss.HighPrice <= 0 || (g.SharePrice >= ss.LowPrice && g.SharePrice <= ss.HighPrice))
                        && (string.IsNullOrEmpty(ss.KeyWords) || g.GoodsName.Contains(ss.KeyWords) || (g.GoodsDescription ?? "").Contains(ss.KeyWords)));
                    break;
                default:
                    bool selling = r.GoodsStatus == ECProcType.上架;
                    goods = Store.ECGoods.Where(e => e.GoodsShop == c.S.Shop.Number && e.ECType == (int)r.ECType && (e.GoodsStatus == (int)ECProcType.上架) == selling
                        && (e.GoodsStatus >= (int)ECProcType.删除商品) == r.IsDelete).Select(e => Store.Find(e.GoodsID)).Where(g => g != null);
                    break;
            }
            return Ok(new ELRANOGetGoodsListResponse { Goods = Page(goods.Where(filter).OrderByDescending(g => g.GetID()), r.PageIndex, r.PageSize).Select(View).ToList() });
        }

        static bool Eq(string filter, object g, string name) => string.IsNullOrWhiteSpace(filter) || S(g, name) == filter;

        object Deliveries(Ctx c)
        {
            var r = c.As<GetECDeliveryRequest>();
            var res = new HCTECResponse();
            foreach (var d in r.Deliveries ?? new List<ECOrderDelivery>())
            {
                var o = ShopOrders(c, r.ECType).FirstOrDefault(x => x.Order.OrderNo == d.OrderNo);
                var items = o?.Items.Where(i => d.ECOrderLine == null || d.ECOrderLine.Count == 0 || d.ECOrderLine.Contains(i.ECOrderLine)).ToList();
                if (items == null || items.Count == 0 || (!d.IsSelfDelivery && string.IsNullOrEmpty(d.ExpressNo))) { res.ECFailedList.Add(d.OrderNo); continue; }
                foreach (var i in items)
                {
                    i.ExpressNo = d.IsSelfDelivery ? d.SelfDeliveryInfo?.name + " " + d.SelfDeliveryInfo?.phone : d.ExpressNo;
                    i.OrderIsDelivery = 1;
                    i.ECOrderState |= (int)ecOrderState.已发货;
                }
                o.Order.OrderIsDelivery = o.Items.All(i => i.OrderIsDelivery == 1) ? 1 : 0;
                res.SuccessList.Add(d.OrderNo);
            }
            return Ok(res);
        }

        object Rejected(Ctx c)
        {
            var r = c.As<GetOrderRejected>();
            var res = new HCTECResponse();
            foreach (var rej in r.RejectedOrders ?? new List<ECOrderRejected>())
            {
                var o = ShopOrders(c, r.ECType).FirstOrDefault(x => x.Order.OrderNo == rej.OrderNo);
                if (o == null) { res.ECFailedList.Add(rej.OrderNo); continue; }
                foreach (var d in rej.Agree ?? new List<ECOrderDetails>())
                    foreach (var i in o.Items.Where(i => i.ECOrderLine == d.OrderLineNumber))
                    {
                        i.OrderIsReturn = 1;
                        i.ECOrderState |= (int)ecOrderState.已同意退货;
                        i.OrderReturnStateDesc = "已同意退货";
                        i.OrderReturnMark = d.Reason;
                    }
                foreach (var d in rej.DisAgree ?? new List<ECOrderDetails>())
                    foreach (var i in o.Items.Where(i => i.ECOrderLine == d.OrderLineNumber))
                    {
                        i.ECOrderState |= (int)ecOrderState.已拒绝退货;
                        i.OrderReturnStateDesc = "已拒绝退货";
                        i.OrderReturnMark = d.Reason;
                    }
                o.Order.OrderIsReturn = o.Items.Any(i => i.OrderIsReturn == 1) ? 1 : 0;
                res.SuccessList.Add(rej.OrderNo);
            }
            return Ok(res);
        }

        /// <summary>Puts goods on a platform: Suning parameters, partner-shop models or JD wares, by ECType.</summary>
        object PutOnEC(Ctx c)
        {
            var type = (ECType)(int)c.Req["ECType"];
            IEnumerable<KeyValuePair<string, string>> ids; // goods id, platform id
            bool selling;
            List<CreatParameters> sn = null;
            switch (type)
            {
                case ECType.苏宁:
                    sn = c.As<GetECSuningPutRequest>().Params ?? new List<CreatParameters>();
                    ids = sn.Select(p => new KeyValuePair<string, string>(p.商品ID, p.苏宁ID));
                    selling = sn.Any(p => p.IsSelling);
                    break;
                case ECType.满艺网:
                    var my = c.As<GetECSyvilioPutRequest>();
                    ids = (my.Goods ?? new List<SyvilioModel>()).Select(p => new KeyValuePair<string, string>(p.ThirdPartyId, null));
                    selling = my.IsSelling;
                    break;
                default:
                    var jd = c.As<GetECJdPutRequest>().Goods ?? new List<JDUploadWare>();
                    ids = jd.SelectMany(w => (w.SkuInfo ?? new List<JDUploadWareSKU>()).Select(s => new KeyValuePair<string, string>(s.GoodsId, w.wareId)));
                    selling = jd.Any(w => w.wareIsSelling);
                    break;
            }
            var res = new HCTECResponse();
            foreach (var id in ids)
            {
                var g = Store.Find(id.Key);
                if (g == null || I(g, "StockAvialiableCount") <= 0) res.DbFailedList.Add(id.Key + "#库存不足");
                else if (Store.ECGoods.Any(e => e.GoodsID == id.Key && e.ECType == (int)type && e.GoodsStatus < (int)ECProcType.删除商品)) res.ECFailedList.Add(id.Key + "#该商品已在此平台");
                else
                {
                    string ecid = id.Value, error = null;
                    if (sn != null && string.IsNullOrEmpty(ecid)) ecid = SuningItem(sn.First(p => p.商品ID == id.Key), out error);
                    if (error != null) { res.ECFailedList.Add(id.Key + "#" + error); continue; }
                    Store.ECGoods.RemoveAll(e => e.GoodsID == id.Key && e.ECType == (int)type); // the goods' deleted row there goes: one row a platform
                    Index(g, (int)type, selling ? ECProcType.上架 : ECProcType.下架, string.IsNullOrEmpty(ecid) ? null : ecid);
                    res.SuccessList.Add(id.Key + "#上传成功");
                }
            }
            return Ok(res);
        }

        /// <summary>
        /// The server's part of a put-on to Suning: the item made on the open platform (OPEN_PLATFORM_URL, the
        /// app key of 002's SuningHelper) from the goods' parameters, one child item holding price and stock.
        /// Returns the platform's product code (an item of that code made before is taken as it is), or null
        /// with the platform's error.
        /// </summary>
        static string SuningItem(CreatParameters p, out string error)
        {
            var client = new teltero.DefaultSuningClient("http://open.suning.com//api/http/sopRequest", "YOUR_APP_KEY", "YOUR_APP_SECRET");
            var brand = client.Execute(new teltero.BizRequest.CustomItemRequest.BrandQueryRequest { categoryCode = p.分类 })?.brand?.FirstOrDefault();
            var pictures = p.五张图 ?? new string[0];
            var added = client.Execute(new teltero.BizRequest.CustomItemRequest.ItemAddRequest
            {
                itemCode = p.商品ID, productName = p.名称, cmTitle = p.名称, categoryCode = p.分类, brandCode = brand?.brandCode, sellPoint = p.卖点,
                introduction = p.介绍, price = p.价格, invQty = p.库存, img1Url = pictures.ElementAtOrDefault(0), img2Url = pictures.ElementAtOrDefault(1),
                img3Url = pictures.ElementAtOrDefault(2), img4Url = pictures.ElementAtOrDefault(3), img5Url = pictures.ElementAtOrDefault(4),
                childItem = new List<teltero.Models.CustomItemModel.ItemAddChildItem> { new teltero.Models.CustomItemModel.ItemAddChildItem { itemCode = p.商品ID + "-1", price = p.价格, invQty = p.库存, img1Url = pictures.FirstOrDefault() } },
            });
            var item = added == null ? null : client.Execute(new teltero.BizRequest.CustomItemRequest.ItemGetRequest { itemCode = p.商品ID });
            error = item == null ? "苏宁服务不可用" : item.respError != null ? (added.respError ?? item.respError).error_code : null;
            return error == null ? item.productCode : null;
        }
    }
}
