// Stand-in for the shop's web API server: the state it keeps (shops, accounts, goods with stock counts,
// operation records, EC goods and orders, leagues, scores, partner-shop products), seeded from
// PrisaliaWebApi.data.json and kept in memory; plus the goods filters the handlers share.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using Newtonsoft.Json;

namespace PrisaliaWebApi
{
    public class ECOrderEntry
    {
        public int ECType;
        public int Shop;
        public HCTECOrderIndex Order;
        public List<HCTECOrderSubItemIndex> Items = new List<HCTECOrderSubItemIndex>();
    }

    public class Store
    {
        /// <summary>The salts the client shares with the server (RaldaRa.CommonString).</summary>
        public string IntegrityToken, AgentIntegrityToken;
        public List<ELRANOCompany> Companies = new List<ELRANOCompany>();
        public List<ELRANOShop> Shops = new List<ELRANOShop>();
        public List<ELRANOLoginUser> Users = new List<ELRANOLoginUser>();
        public List<ELRANOGoods> Goods = new List<ELRANOGoods>();
        public List<ELRANODiamond> Diamonds = new List<ELRANODiamond>();
        public List<ELRANOMetal> Metals = new List<ELRANOMetal>();
        public List<ELRANOOperationRecord> Records = new List<ELRANOOperationRecord>();
        public List<ELRANOLeague> Leagues = new List<ELRANOLeague>();
        public List<ELRANOScoreRecord> Scores = new List<ELRANOScoreRecord>();
        /// <summary>Goods on the e-commerce platforms; GoodsStatus holds the ECProcType (上架 = selling, 删除商品 and after = deleted).</summary>
        public List<HCTECIndex> ECGoods = new List<HCTECIndex>();
        /// <summary>Goods ids applied for e-commerce and waiting for review.</summary>
        public List<string> Applied = new List<string>();
        public List<ECOrderEntry> ECOrders = new List<ECOrderEntry>();
        public List<ELRANO.SyvilioModel.SyvilioModel> PartnerProducts = new List<ELRANO.SyvilioModel.SyvilioModel>();

        [JsonIgnore] public Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        [JsonIgnore] public List<KeyValuePair<int, DateTime>> Logins = new List<KeyValuePair<int, DateTime>>();

        public static Store Load(string file) => JsonConvert.DeserializeObject<Store>(File.ReadAllText(file));

        public IEnumerable<ELRANOGoodsBase> AllGoods => Goods.Cast<ELRANOGoodsBase>().Concat(Diamonds).Concat(Metals);

        public IEnumerable<ELRANOGoodsBase> Of(enumModelType t) =>
            t == enumModelType.ELRANODiamond ? Diamonds : t == enumModelType.ELRANOMetal ? (IEnumerable<ELRANOGoodsBase>)Metals : Goods;

        public ELRANOGoodsBase Find(string id) => AllGoods.FirstOrDefault(g => g.GetID() == id);

        public void Remove(ELRANOGoodsBase g)
        {
            if (g is ELRANOGoods a) Goods.Remove(a);
            else if (g is ELRANODiamond d) Diamonds.Remove(d);
            else Metals.Remove((ELRANOMetal)g);
        }

        public void Add(ELRANOGoodsBase g)
        {
            if (g is ELRANOGoods a) Goods.Add(a);
            else if (g is ELRANODiamond d) Diamonds.Add(d);
            else Metals.Add((ELRANOMetal)g);
        }

        public ELRANOShop Shop(int number) => Shops.FirstOrDefault(s => s.Number == number);
        public ELRANOCompany Company(int number) => Companies.FirstOrDefault(c => c.CompanyNumber == number);
        public ELRANOLoginUser User(int account) => Users.FirstOrDefault(u => u.Account == account);
        public string Address(ELRANOShop s) => s == null ? "" : s.AddrCity + s.AddrDistrict + s.AddrMarket + s.AddrFloor;

        // The three goods classes share property names with different types, so they are read by name.
        public static object P(object o, string name) => o.GetType().GetProperty(name)?.GetValue(o, null);
        public static int I(object o, string name) => Convert.ToInt32(P(o, name) ?? 0);
        public static float F(object o, string name) => Convert.ToSingle(P(o, name) ?? 0f);
        public static string S(object o, string name) => P(o, name) as string ?? "";
        public static void Set(object o, string name, object value)
        {
            var p = o.GetType().GetProperty(name);
            if (p == null || !p.CanWrite) throw new ArgumentException("没有此字段：" + name);
            p.SetValue(o, value is string s && p.PropertyType != typeof(string)
                ? Convert.ChangeType(s, p.PropertyType) : Convert.ChangeType(value, p.PropertyType), null);
        }
        public static void Add(object o, string name, int delta) => Set(o, name, I(o, name) + delta);

        public static ELRANOGoodsView View(ELRANOGoodsBase g) => new ELRANOGoodsView
        {
            ModelType = g.ModelType(),
            ID = g.GetID(),
            GoodsNumber = S(g, "GoodsNumber"),
            GoodsName = S(g, "GoodsName"),
            GoodsShopNumber = I(g, "GoodsShopNumber"),
            LabelPrice = F(g, "LabelPrice"),
            SharePrice = F(g, "SharePrice"),
            ImageNames = g.GetImgs(),
            StockAvialiableCount = I(g, "StockAvialiableCount"),
        };

        static bool Eq(string filter, object g, string name) => string.IsNullOrWhiteSpace(filter) || S(g, name) == filter;
        static bool Has(object g, string name, string word) => S(g, name).Contains(word);

        /// <summary>The shop's own goods search (stock, sale, batch price): the rules of the sale search.</summary>
        public IEnumerable<ELRANOGoodsBase> Search(SaleSearch ss, int shop)
        {
            var t = ss.ModelType;
            return Of(t).Where(g =>
                I(g, "GoodsShopNumber") == shop
                && (t != enumModelType.ELRANOGoods || ((!ss.IsAgent || S(g, "SourcePerson") == ss.Agent)
                    && Eq(ss.GoodsTheme, g, "GoodsTheme") && (ss.IsECGoods != 1 || !ECGoods.Any(e => e.GoodsID == g.GetID()))))
                && (t == enumModelType.ELRANODiamond
                    ? Eq(ss.GemCutGrade, g, "GemCutGrade") && Eq(ss.GemNeatness, g, "GemNeatness") && Eq(ss.GemShape, g, "GemShape") && Eq(ss.GemColor, g, "GemColor")
                      && (ss.GemMainWeight <= 0 || Math.Abs(F(g, "MainGemWeight") - ss.GemMainWeight) <= 0.2)
                    : Eq(ss.GoodsMaterial, g, "GoodsMaterial") && Eq(ss.GoodsStyle, g, "GoodsStyle"))
                && (string.IsNullOrWhiteSpace(ss.KeyWords) || Has(g, "GoodsDescription", ss.KeyWords) || Has(g, "GoodsName", ss.KeyWords))
                && (string.IsNullOrWhiteSpace(ss.GoodsNumber) || Has(g, "GoodsNumber", ss.GoodsNumber) || Has(g, "GoodsCertificateNumber", ss.GoodsNumber) || Has(g, "GoodsCerNumber", ss.GoodsNumber))
                && State(g, ss.GoodsState)
                && (ss.LowPrice < 0 || ss.HighPrice <= 0 || (F(g, "LabelPrice") >= ss.LowPrice && F(g, "LabelPrice") <= ss.HighPrice)))
                .OrderByDescending(g => P(g, "StockDate")).ThenByDescending(g => S(g, "GoodsNumber"));
        }

        /// <summary>0 in stock, 1 sold, 2 lent, 4 on show (available -1); any other value: all.</summary>
        static bool State(object g, int state)
        {
            int avail = I(g, "StockAvialiableCount");
            switch (state)
            {
                case 0: return avail > 0;
                case 1: return I(g, "StockSaleCount") > 0 && avail > -1;
                case 2: return I(g, "StockLendCount") > 0 && avail > -1;
                case 4: return avail == -1;
                default: return true;
            }
        }

        public IEnumerable<ELRANOGoodsBase> Search(WeightSearch ws, int shop)
        {
            var weight = ws.ModelType == enumModelType.ELRANODiamond ? "MainGemWeight" : "GoodsWeight";
            return Of(ws.ModelType).Where(g => I(g, "GoodsShopNumber") == shop && I(g, "StockAvialiableCount") > -1
                && Eq(ws.GoodsMaterial, g, "GoodsMaterial") && Eq(ws.GoodsStyle, g, "GoodsStyle")
                && (ws.ModelType != enumModelType.ELRANOGoods || Eq(ws.GoodsTheme, g, "GoodsTheme"))
                && F(g, weight) >= ws.LowWeight && F(g, weight) <= ws.HighWeight)
                .OrderByDescending(g => g.GetID());
        }

        /// <summary>Shared goods (partner shops, leagues): shared, in stock, in a registered shop.</summary>
        public IEnumerable<ELRANOGoodsBase> Search(ELRANOGoodsSearchView v)
        {
            var price = v.PriceMode == 1 ? "SharePrice" : "LabelPrice";
            return Of(v.ModelType).Where(g =>
                I(g, "GoodsIsShare") == 1 && I(g, "StockAvialiableCount") > 0
                && (v.GoodsShopNumber > 0 ? I(g, "GoodsShopNumber") == v.GoodsShopNumber : I(g, "GoodsShopNumber") > 100100)
                && (string.IsNullOrEmpty(v.KeyWords) || Has(g, "GoodsDescription", v.KeyWords) || Has(g, "GoodsName", v.KeyWords) || Has(g, "GoodsNumber", v.KeyWords))
                && Eq(v.GoodsStyle, g, "GoodsStyle")
                && (v.ModelType == enumModelType.ELRANODiamond
                    ? Eq(v.GemColor, g, "GemColor") && Eq(v.GemCutGrade, g, "GemCutGrade") && Eq(v.GemNeatness, g, "GemNeatness") && Eq(v.GemShape, g, "GemShape")
                      && (v.MainGemWeight <= 0 || Math.Abs(F(g, "MainGemWeight") - v.MainGemWeight) <= 0.2)
                    : Eq(v.GoodsMaterial, g, "GoodsMaterial"))
                && (v.ModelType != enumModelType.ELRANOGoods || (Eq(v.GoodsTheme, g, "GoodsTheme") && Eq(v.GemOriginalPlace, g, "GemOriginalPlace")
                    && Eq(v.GemMaterialType, g, "GemMaterialType") && Eq(v.GemSpecies, g, "GemSpecies") && Eq(v.GemTransparent, g, "GemTransparent")
                    && Eq(v.GemNeatness, g, "GemNeatness") && Eq(v.GemCutGrade, g, "GemCutGrade") && Eq(v.GemColor, g, "GemColor")
                    && (v.GoodsRing <= 0 || I(g, "GoodsRing") == v.GoodsRing)))
                && (v.LowPrice < 0 || v.HeighPrice <= 0 || (F(g, price) >= v.LowPrice && F(g, price) <= v.HeighPrice)))
                .OrderByDescending(g => g.GetID());
        }

        public static List<T> Page<T>(IEnumerable<T> all, int index, int size) => all.Skip(index * size).Take(size).ToList();

        public ELRANOOperationRecord Record(Session s, string order, string goodsid, int type, string buyer, string phone, int price, int count, string mark)
        {
            var r = new ELRANOOperationRecord
            {
                ID = Guid.NewGuid().ToString("N"),
                ShopNumber = s.Shop.Number,
                CompanyNumber = s.Shop.CompanyNumber,
                OrderNumber = order,
                GoodsID = goodsid,
                OperationType = type,
                OperationPerson = s.User.Account,
                OperationObject = buyer,
                OperationObjectPhone = phone,
                OperationParam1 = price,
                OperationParam2 = count,
                Remark = mark,
            };
            Records.Add(r);
            return r;
        }
    }
}
