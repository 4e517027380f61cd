/*
 * Pages through goods in the local NHibernate database that match sale-search criteria and also
 * have an update-list record. SetSaleSearch resets paging and builds an HQL string through GetHQL,
 * leaving a "##" placeholder in it. Query loads every ELRANOUpdateGoods record, replaces the
 * placeholder with an ID list, and asks the DAO for one item more than the page size. The extra
 * item signals that a further page exists and is then removed. The paging methods and CurrentPage
 * share the index and counts the same way as the checkout paging class, and GetSingleELRANOGoods
 * loads one item by ID in its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using ELRANO.Util.Constant;
using NHibernate;
using RaldaRa;
using PriviTra;

namespace RenneDor.BLL
{
    /// <summary>
    /// 从本地数据库查询
    /// </summary>
    public class LocalQuery
    {
        #region 字段
        /// <summary>
        /// 当前页数
        /// </summary>
        private int currentPage;
        /// <summary>
        /// 期望的件数
        /// </summary>
        private int wantCount;
        /// <summary>
        /// 实际的件数
        /// </summary>
        private int actualCount;
        private SaleSearch saleSearch;

        /// <summary>
        /// Holds the HQL built by GetHQL; Query edits it in place.
        /// </summary>
        private StringBuilder strHQL;
        #endregion


        /// <summary>
        /// 当前页数
        /// </summary>
        /// <returns></returns>
        public int CurrentPage
        {
            get
            {
                // Same rule as the checkout page: a one-based number, or 0 when the first page
                // came back empty.
                if (currentPage == 0 && actualCount == 0)
                {
                    return 0;
                }
                else
                {
                    return currentPage + 1;
                }
            }
        }
        public LocalQuery()
        {
            // Starts empty, so a query made before SetSaleSearch has no placeholder to fill and
            // sends an empty HQL string.
            strHQL = new StringBuilder();

        }

        #region 方法
        /// <summary>
        /// 建立查询
        /// </summary>
        /// <returns></returns>
        private List<ELRANOGoodsBase> Query()
        {
            List<ELRANOGoodsBase> goodsList = new List<ELRANOGoodsBase>();
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                #region 前统计数量所有的核价和店际调出
                // Every update-list record is read, which limits results to goods that have such a
                // record, such as those written by OperateELRANOGoods.SaveGoods.
                IList<ELRANOUpdateGoods> listElranoUpdateGoods = session.QueryOver<ELRANOUpdateGoods>().List();
                // Each ID is wrapped in single quotes for the IN list; for IDs a and b this yields
                // 'a','b'.
                List<string> listElranoUpdateGoodsSql = listElranoUpdateGoods.Select(p =>
                                                                                   {
                                                                                       return
                                                                                           string.Format("'{0}'",
                                                                                                         p.GoodsId);
                                                                                   }).ToList();
                // With an empty update list the method returns an empty page at once, before
                // actualCount is updated, so HasNextPage keeps its previous answer.
                if (listElranoUpdateGoodsSql == null || listElranoUpdateGoodsSql.Count == 0)
                {
                    return goodsList;
                }
                // StringBuilder.Replace changes strHQL itself. After the first substitution the
                // placeholder is gone, so later pages reuse that ID list until SetSaleSearch
                // rebuilds the string.
                strHQL = strHQL.Replace("##", string.Format("p.ID in ({0})", string.Join(",", listElranoUpdateGoodsSql)));

                #endregion
                try
                {
                    ELRANOGoodsDao goodsDao = new ELRANOGoodsDao();
                    goodsDao.SetSession(session);
                    // Skips currentPage * wantCount rows and asks for wantCount + 1. With
                    // wantCount 20 on page 2, this starts at row 40 and reads up to 21 rows.
                    goodsList = (List<ELRANOGoodsBase>)goodsDao.GetELRANOGoods(strHQL.ToString(), currentPage * wantCount, wantCount + 1);

                    Console.WriteLine("local query count  " + goodsList.Count);

                }
                catch (Exception ex)
                {
                    // A failed query is logged and leaves goodsList empty, so actualCount becomes
                    // 0.
                    LogHelper.WriteLog(typeof(ForTPUpdate), ex);
                    Console.WriteLine("local query mistake message  " + ex.ToString());
                }
            }
            actualCount = goodsList.Count;
            // The extra row only marks that another page exists; removing it returns at most
            // wantCount items.
            if (actualCount > wantCount)
            {
                goodsList.RemoveAt(goodsList.Count - 1);
            }
            return goodsList;
        }



        #region 翻页
        /// <summary>
        /// 下一页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> NextPage()
        {
            List<ELRANOGoodsBase> goodsList = new List<ELRANOGoodsBase>();
            currentPage++;
            goodsList = Query();
            return goodsList;
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> PreviousPage()
        {
            List<ELRANOGoodsBase> goodsList = new List<ELRANOGoodsBase>();
            currentPage --;
            // Moving back from page 0 leaves the index at -1 and returns an empty list without
            // querying; a following NextPage brings the index back to 0.
            if (currentPage >= 0)
            {
                goodsList = Query();

            }
           
            return goodsList;
        }

        /// <summary>
        /// 判断是否还有下一页
        /// </summary>
        /// <returns></returns>
        public bool HasNextPage()
        {
            if (actualCount > wantCount)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断是否有上一页
        /// </summary>
        /// <returns></returns>
        public bool HasPreviousPage()
        {
            if (currentPage > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion

        #region 属性

        public SaleSearch SetSaleSearch
        {
            set
            {
                actualCount = 0;
                // -1 makes the first NextPage load page 0. Unlike the web version, PageSize is not
                // changed, because Query asks for the extra row itself.
                currentPage = -1;
                wantCount = value.PageSize;

                strHQL = GetHQL(value);
                saleSearch = value;
            }
        }
      

        #endregion


        public StringBuilder GetHQL(SaleSearch saleSearch)
        {
            StringBuilder SB = new StringBuilder();
            // ModelType supplies the entity name after "from". Only goods with stock in the
            // current shop, ShopInf.ShopNumber, are matched.
            SB.Append("from " + saleSearch.ModelType + "   p where p.StockCount>0 and p.GoodsShopNumber=" + ShopInf.ShopNumber);
            // An empty string skips its filter. User text is passed through EscapeHql before it
            // goes between quotes.
            if (saleSearch.GoodsMaterial != "")
            {
                SB.Append(" and p.GoodsMaterial='" + EscapeHql(saleSearch.GoodsMaterial) + "' ");
            }
            if (saleSearch.GoodsNumber != "")
            {
                // Goods-number matches upper-case the input; all other text matches use it as
                // typed.
                SB.Append(" and p.GoodsNumber like '%" + EscapeHql(saleSearch.GoodsNumber.ToUpper()) + "%' ");
            }

            // GoodsState picks which stock count must be positive: 0 available, 1 sale, 2 lend.
            // Any other value adds no condition.
            switch (saleSearch.GoodsState)
            {
                case 2:
                    SB.Append(" and p.StockLendCount>0 ");
                    break;
                case 1:
                    SB.Append(" and p.StockSaleCount>0 ");
                    break;
                case 0:
                    SB.Append(" and p.StockAvialiableCount>0 ");
                    break;
            }

            if (saleSearch.GoodsStyle != "")
            {
                SB.Append(" and p.GoodsStyle='" + EscapeHql(saleSearch.GoodsStyle) + "' ");
            }
            if (saleSearch.GoodsTheme != "")
            {
                SB.Append(" and p.GoodsTheme='" + EscapeHql(saleSearch.GoodsTheme) + "' ");
            }
            // A price bound of 0 means no bound on that side.
            if (saleSearch.HighPrice != 0)
            {
                SB.Append(" and p.LabelPrice<=" + saleSearch.HighPrice);
            }
            if (saleSearch.LowPrice != 0)
            {
                SB.Append(" and p.LabelPrice>=" + saleSearch.LowPrice);
            }
            if (saleSearch.KeyWords != "")
            {
                // The keyword conditions share one pair of parentheses, so their ORs stay inside a
                // single AND term.
                SB.Append(" and (p.GoodsNumber like '%" + EscapeHql(saleSearch.KeyWords.ToUpper()) + "%' ");
                SB.Append(" or p.GoodsName like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.SourcePerson like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GoodsDescription like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GoodsCertificateNumber like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GoodsMaterial like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GoodsStyle like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GoodsTheme like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemSpecies like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemTransparent like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemColor like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemOriginalPlace like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemMaterialType like '%" + EscapeHql(saleSearch.KeyWords) + "%' ");
                SB.Append(" or p.GemCutGrade like '%" + EscapeHql(saleSearch.KeyWords) + "%')");
            }
            

            // The placeholder must come before the order by clause; Query swaps it for the ID
            // filter.
            SB.Append(" and ## ");
            SB.Append(" order by p.StockDate desc,p.GoodsNumber desc");
            return SB;

        
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeHql(string value)
        {
            // Doubles each single quote, so a'b becomes a''b and stays inside its HQL string; null
            // is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据ID
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public ELRANOGoods GetSingleELRANOGoods(string goodsId)
        {
            ELRANOGoods goods = null;
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                // Reads inside a transaction. On error it rolls back, logs, and returns null.
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        //根据id查询数据库该货品信息
                        ELRANOGoodsDao ELRANOGoodsdao = new ELRANOGoodsDao();
                        ELRANOGoodsdao.SetSession(session);

                        goods = ELRANOGoodsdao.GetELRANOGoodsByID(goodsId);
                        transaction.Commit();


                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof(ForTPUpdate), ex);
                    }
                }
            }
            return goods;
        }
    }
}
