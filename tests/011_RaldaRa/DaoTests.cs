/*
 * Checks the goods DAO and the update-goods DAO together on one NHibernate session from the shared
 * factory. Both are bound to it with SetSession and their tables are emptied. Four goods of shop
 * 100203 and their update rows are then saved in one transaction. HQL paging, counting, lookup by
 * number and the deletes are checked against those four rows.
 */
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using NHibernate;
using PriviTra;
using RaldaRa;
using Xunit;

namespace Tests.RaldaRaDao
{
    /// <summary>011's DAOs on the local database, each on a session the caller sets, as 019 uses them.</summary>
    public class DaoTests
    {
        [Fact]
        public void GoodsDaoSavesQueriesPagesAndDeletes()
        {
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                var goodsDao = new ELRANOGoodsDao();
                goodsDao.SetSession(session);
                var updateDao = new ELRANOUpdateGoodsDao();
                updateDao.SetSession(session);
                // Emptying both tables first makes the counts and pages below depend only on the
                // four rows this test saves.
                goodsDao.DeleteAllELRANOGoods();
                updateDao.DeleteAllProduct();
                using (ITransaction tx = session.BeginTransaction())
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        goodsDao.Save(new ELRANOGoods { ID = "100203C00" + i, GoodsNumber = "C00" + i, GoodsShopNumber = 100203, StockCount = i });
                        updateDao.Save(new ELRANOUpdateGoods { GoodsId = "100203C00" + i, ModelType = enumModelType.ELRANOGoods });
                    }
                    tx.Commit();
                }
                // Clearing the session drops the objects it still holds, so the queries below read
                // the committed rows back.
                session.Clear();

                // StockCount>1 keeps C002, C003 and C004, so GetCount gives 3; sorted descending,
                // the call with 0 and 2 expects C004 and C003, and the call with 2 and 2 expects
                // C002 alone.
                const string hql = "from ELRANOGoods p where p.StockCount>1 and p.GoodsShopNumber=100203 order by p.GoodsNumber desc";
                Assert.Equal(new[] { "100203C004", "100203C003" }, goodsDao.GetELRANOGoods(hql, 0, 2).Select(g => g.GetID()));
                Assert.Equal(new[] { "100203C002" }, goodsDao.GetELRANOGoods(hql, 2, 2).Select(g => g.GetID()));
                Assert.Equal(3, goodsDao.GetCount(hql, enumModelType.ELRANOGoods));
                Assert.Equal("100203C003", goodsDao.GetByNumber("C003").ID);

                Assert.Equal(1, updateDao.Delete("100203C001"));
                Assert.Null(updateDao.GetByGoodsId("100203C001"));
                Assert.NotNull(updateDao.GetByGoodsId("100203C002"));
                // All four goods rows are expected to go, C001 included, though its update row was
                // deleted just above.
                Assert.Equal(4, goodsDao.DeleteAllELRANOGoods());
                // Flush sends the session's pending work to the database before the lookup by ID
                // checks that C002 is gone.
                session.Flush();
                Assert.Null(goodsDao.GetELRANOGoodsByID("100203C002"));
            }
        }
    }
}
