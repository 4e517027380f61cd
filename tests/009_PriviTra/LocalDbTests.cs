/*
 * Exercises the local NHibernate database. Open starts a session and first deletes every goods,
 * diamond and pending-upload row, so the test sees only its own data. The test saves goods, marks
 * some of them as pending, and builds HQL with the pending ids quoted into an in-list. It then
 * pages through the results before checking lookups by id and a bulk delete.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using NHibernate;
using PriviTra;
using Xunit;

namespace Tests.PriviTra
{
    /// <summary>
    /// The local database as 019 and 011 use it: sessions from MyNHibernateUtil, the HQL of
    /// 019 LocalQuery, paging as its pager asks (one row more than the page).
    /// </summary>
    public class LocalDbTests
    {
        static ISession Open()
        {
            ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession();
            session.Delete("from ELRANOGoods p");
            session.Delete("from ELRANODiamond p");
            session.Delete("from ELRANOUpdateGoods p");
            // Flush sends the deletes before the session is handed out.
            session.Flush();
            return session;
        }

        [Fact]
        public void GoodsAreSavedQueriedPagedAndDeleted()
        {
            using (ISession session = Open())
            {
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "local.db")));
                using (ITransaction tx = session.BeginTransaction())
                {
                    for (int i = 1; i <= 5; i++)
                    {
                        var goods = new ELRANOGoods { ID = "100203A00" + i, GoodsNumber = "A00" + i, GoodsShopNumber = 100203, StockCount = 1, GoodsName = "手镯" + i, StockDate = new DateTime(2024, 1, i) };
                        session.SaveOrUpdate(goods);
                        // A003 gets no pending row, so the pending-id filter keeps it out of the
                        // query.
                        if (i != 3)
                        {
                            session.Save(new ELRANOUpdateGoods { GoodsId = goods.ID, ModelType = enumModelType.ELRANOGoods });
                        }
                    }
                    // B001 is in another shop and the diamond is a separate entity; neither
                    // appears in the goods query.
                    session.SaveOrUpdate(new ELRANOGoods { ID = "100999B001", GoodsNumber = "B001", GoodsShopNumber = 100999, StockCount = 1 });
                    session.SaveOrUpdate(new ELRANODiamond { ID = "100203D001", GoodsNumber = "D001", GoodsShopNumber = 100203, StockCount = 1, MainGemWeight = 0.5f });
                    tx.Commit();
                }
                // Clear empties the session cache, so the reads below come from the database.
                session.Clear();

                string pending = string.Join(",", session.QueryOver<ELRANOUpdateGoods>().List().Select(p => "'" + p.GoodsId + "'"));
                // Filters are stock above 0, shop 100203 and a pending id, ordered newest
                // StockDate first, which gives A005, A004, A002, A001.
                string hql = "from " + enumModelType.ELRANOGoods + "   p where p.StockCount>0 and p.GoodsShopNumber=100203 and p.ID in (" + pending + ")  order by p.StockDate desc,p.GoodsNumber desc";
                // The first page of three skips A003, the next page holds A001 alone and the one
                // after is empty.
                var first = (List<ELRANOGoodsBase>)session.CreateQuery(hql).SetFirstResult(0).SetMaxResults(3).List<ELRANOGoodsBase>();
                Assert.Equal(new[] { "100203A005", "100203A004", "100203A002" }, first.Select(g => g.GetID()));
                var last = session.CreateQuery(hql).SetFirstResult(3).SetMaxResults(3).List<ELRANOGoodsBase>();
                Assert.Equal(new[] { "100203A001" }, last.Select(g => g.GetID()));
                Assert.Empty(session.CreateQuery(hql).SetFirstResult(6).SetMaxResults(3).List<ELRANOGoodsBase>());

                var diamond = session.CreateQuery("from ELRANODiamond p where p.GoodsShopNumber=:shop").SetInt32("shop", 100203).List<ELRANODiamond>();
                Assert.Equal(0.5f, Assert.Single(diamond).MainGemWeight);
                // Pending rows are keyed by the goods id.
                Assert.Equal(enumModelType.ELRANOGoods, session.Get<ELRANOUpdateGoods>("100203A002").ModelType);
                Assert.Equal("手镯4", session.Get<ELRANOGoods>("100203A004").GoodsName);

                // Counts the five A rows and B001; the diamond is not among them.
                Assert.Equal(6, session.Delete("from ELRANOGoods p"));
                session.Flush();
                Assert.Equal(0, session.CreateQuery("from ELRANOGoods p").List<ELRANOGoods>().Count);
            }
        }
    }
}
