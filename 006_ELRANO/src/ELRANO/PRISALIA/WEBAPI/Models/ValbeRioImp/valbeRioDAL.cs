/*
 * Keeps a table of goods IDs that marks a "core" set of goods and queries goods by whether they
 * belong to it. The add, remove and update methods write rows of that table, and the two getters
 * pass a source type to Query. Query filters the goods table by membership in the core table and
 * by the search fields, takes one page, and converts the rows through GoodsExchange.Exchange. Each
 * method opens its own context and disposes it on both success and failure, so calls share no
 * state and may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using ELRANO.DALInterface.ValbeRioInterface;
using valbeRio;
using rendaNix;
using ELRANO.DALInterface.DALModel;
using ELRANO.Model.SearchView;
using ELRANO.Model.ELRANOModel;
using ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp;
using ELRANO.Model.Request;
using ELRANO.Model.ELRANOModelView;


namespace ELRANO.PRISALIA.WEBAPI.Models.ValbeRioImp
{
    /// <summary>
    /// Holds no fields, so an instance can serve any number of calls.
    /// </summary>
    public class valbeRioDAL : IValbeRioDAL
    {
        /// <summary>
        /// Builds one new row per id and inserts them all in a single submit; an empty list submits
        /// nothing.
        /// </summary>
        public void AddCoreGoods(List<string> ids)
        {
            // The context is disposed in both the success path and the catch block before the
            // exception is rethrown.
            var context = new rendaNixContext(DBHelper.CONNECTIONSTRING);
            try
            {
                //先处理成添加集合
                List<JdDatabaseModel.valbeRioGoods> addlist = new List<JdDatabaseModel.valbeRioGoods>();
                foreach (string goodsid in ids)
                {
                    JdDatabaseModel.valbeRioGoods addmodel = new JdDatabaseModel.valbeRioGoods();
                    addmodel.valbeRioId = goodsid;
                    // Both timestamps come from the clock at nearly the same moment, and every new
                    // entry starts at priority 1.
                    addmodel.timeCreate = DateTime.Now;
                    addmodel.timeUpdate = DateTime.Now;
                    addmodel.elranoPriority = 1;
                    addlist.Add(addmodel);
                }

                context.valbeRioGoods.InsertAllOnSubmit(addlist);
                context.SubmitChanges();
                context.Dispose();
            }
            catch (Exception ex)
            {
                context.Dispose();
                throw ex;
            }
        }

        public void RemoveCoreGoods(List<string> ids)
        {
            var context = new rendaNixContext(DBHelper.CONNECTIONSTRING);
            try
            {
                //先查询下关系表里是否存在此商品
                List<JdDatabaseModel.valbeRioGoods> removelist = new List<JdDatabaseModel.valbeRioGoods>();
                // The id list becomes a SQL IN filter, so ids with no row are ignored and an empty
                // list deletes nothing.
                removelist = context.valbeRioGoods.Where(p => ids.Contains(p.valbeRioId)).ToList();
                context.valbeRioGoods.DeleteAllOnSubmit(removelist);
                context.SubmitChanges();
                context.Dispose();
            }
            catch (Exception ex)
            {
                context.Dispose();
                throw ex;
            }
        }

        public void UpdateCoreGoods(List<ELRANO.DALInterface.DALModel.valbeRioGoods> ids)
        {
            var context = new rendaNixContext(DBHelper.CONNECTIONSTRING);
            try
            {
                //先查询下关系表里是否存在此商品
                foreach (ELRANO.DALInterface.DALModel.valbeRioGoods id in ids)
                {
                    // SingleOrDefault throws if two rows share the id; the catch disposes the
                    // context and rethrows, and an id with no row is skipped.
                    JdDatabaseModel.valbeRioGoods updatemodel = context.valbeRioGoods.SingleOrDefault(p => p.valbeRioId == id.GoodsId);
                    //修改
                    if (updatemodel != null)
                    {
                        updatemodel.valbeRioId = id.GoodsId;
                        // The creation time is overwritten with the caller's value rather than
                        // kept from the stored row.
                        updatemodel.timeCreate = id.createTime;
                        updatemodel.timeUpdate = DateTime.Now;
                        updatemodel.elranoPriority = id.corePriority;
                        // Submitting inside the loop saves each row as it goes, so rows updated
                        // before a failure stay saved.
                        context.SubmitChanges();
                    }
                }
                context.Dispose();
            }
            catch (Exception ex)
            {
                context.Dispose();
                throw ex;
            }

        }

        /// <summary>
        /// Core goods are the ones whose ID appears in the core table.
        /// </summary>
        public List<ELRANOGoodsBase> GetCoreGoods(SaleSearch saleSearch)
        {
            return Query(sourceType.Core, saleSearch);
        }

        /// <summary>
        /// Passes Big, which returns goods whose ID is absent from the core table.
        /// </summary>
        public List<ELRANOGoodsBase> GetUplaodingGoods(SaleSearch saleSearch)
        {
            return Query(sourceType.Big, saleSearch);
        }

        public enum sourceType
        {
            Core = 1,
            Big = 2
        }

        /// <summary>
        /// 多种情况的商品查询
        /// </summary>
        /// <param name="type">
        /// 如果为Core则是查询核心库 为Big则是查询大库 
        /// </param>
        /// <param name="saleSearch">查询商品条件</param>
        /// <returns></returns>
        public List<ELRANOGoodsBase> Query(sourceType type, SaleSearch saleSearch)
        {
            // Copies the search fields into locals; GoodsNumber, style, material and theme are
            // read directly from saleSearch inside the query.
            SaleSearch saleSearch1 = saleSearch;
            string keywords = saleSearch1.KeyWords;
            int shopNumber = saleSearch1.ShopNumber;
            int lowprice = saleSearch1.LowPrice;
            int heightprice = saleSearch1.HighPrice;
            var pagesize = saleSearch1.PageSize;
            var pageindex = saleSearch1.PageIndex;

            var context = new rendaNixContext(DBHelper.CONNECTIONSTRING);
            // Comparing the membership test with this flag lets one query return members for Core
            // and non-members for Big.
            bool isCore = (sourceType.Core == type);
            try
            {
                List<ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
                List<JdDatabaseModel.ELRANOGoods> goodsview = new List<JdDatabaseModel.ELRANOGoods>();

                // An empty keyword, goods number, style, material or theme field disables its
                // filter. A low price of 1 or a high price of 99999999 drops that price bound. If
                // shopNumber is above 100100, rows must match it exactly; otherwise rows need
                // GoodsShopNumber above 100100. Paging skips pagesize*(pageindex-1) rows, so a
                // page size of 20 and an index of 3 skip 40 rows and take 20.
                goodsview = context.ELRANOGoods.Where
                                            (a =>
                   (context.valbeRioGoods.Select(b => b.valbeRioId).Contains(a.ID) == isCore)
                   &&
                   (
                    string.IsNullOrEmpty(keywords)
                    ||
                    SqlMethods.Like(a.GoodsName, string.Format("%{0}%", keywords))
                    ||
                    SqlMethods.Like(a.GoodsDescription, string.Format("%{0}%", keywords))
                   )
                   && ((
                           string.IsNullOrEmpty(saleSearch.GoodsNumber) ||
                           SqlMethods.Like(a.ID, string.Format("%{0}%", saleSearch.GoodsNumber))
                           )
                    )
                   && ((lowprice == 1 || a.SharePrice >= lowprice))
                   && (shopNumber > 100100
                    || a.GoodsShopNumber > 100100)
                   && (
                        (
                            string.IsNullOrEmpty(saleSearch.GoodsStyle)
                            ||
                            a.GoodsStyle == saleSearch.GoodsStyle
                       )
                   )
                   && ((
                       string.IsNullOrEmpty(saleSearch.GoodsMaterial)
                       ||
                       a.GoodsMaterial == saleSearch.GoodsMaterial)
                    )
                    && ((
                        string.IsNullOrEmpty(saleSearch.GoodsTheme)
                        ||
                        a.GoodsTheme == saleSearch.GoodsTheme)
                      )
                      && (
                           (shopNumber <= 100100 || a.GoodsShopNumber == shopNumber))
                      && (
                           (heightprice == 99999999 || a.SharePrice <= heightprice))).Skip(pagesize * (pageindex - 1)).Take(pagesize).ToList();

                // Converts the fetched rows and casts each result to ELRANOGoodsBase.
                list = GoodsExchange.Exchange(goodsview).Cast<ELRANOGoodsBase>().ToList();


                context.Dispose();
                return list;
            }
            catch (Exception ex)
            {
                context.Dispose();
                throw ex;
            }
        }

        /// <summary>
        /// Maps each stored row to a view in list order, casting both prices to float. ImageNames
        /// is filled from PCPhotoCount, and every view gets ModelType Activity.
        /// </summary>
        public List<ELRANOGoodsView> goodsExchange(List<JdDatabaseModel.ELRANOGoods> list)
        {
            List<ELRANOGoodsView> glist = new List<ELRANOGoodsView>();
            foreach (JdDatabaseModel.ELRANOGoods item in list)
            {
                ELRANOGoodsView goodsView = new ELRANOGoodsView();
                goodsView.GoodsName = item.GoodsName;
                goodsView.GoodsNumber = item.GoodsNumber;
                goodsView.GoodsShopNumber = item.GoodsShopNumber;
                goodsView.ID = item.ID;
                goodsView.ImageNames = item.PCPhotoCount;
                goodsView.LabelPrice = (float)item.LabelPrice;
                goodsView.ModelType = enumModelType.Activity;
                goodsView.SharePrice = (float)item.SharePrice;
                goodsView.StockAvialiableCount = item.StockAvialiableCount;
                glist.Add(goodsView);
            }
            return glist;
        }
    }
}
