/*
 * Writes goods to the local database and reads them back through NHibernate, opening a new session
 * and transaction on every call. SaveGoods stores the goods and, in the same transaction, adds an
 * ELRANOUpdateGoods record with the goods ID, kind and current time, so both are committed or
 * rolled back together. UpdateGoods stores only the goods. Before a save, the name, description
 * and certificate-number text goes through SQLExtends.SqlFilter1, SqlFilter2 and SqlFilter3 in
 * that order. ELRANOGoodsWasUpLoad and LocalQuery read the update-list records that SaveGoods
 * writes, and failures are logged, rolled back and reported as false.
 */
using System;
using ELRANO.Model.Constant;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Util.Constant;
using NHibernate;
using RaldaRa;
using PriviTra;

namespace RenneDor.BLL
{
    /// <summary>
    /// 操作货品
    /// </summary>
    public class OperateELRANOGoods
    {
        #region  字段
        /// <summary>
        /// 翡翠
        /// </summary>
        private static Type type_ELRANOGoods = typeof(ELRANOGoods);
        /// <summary>
        /// 钻石
        /// </summary>
        private static Type type_ELRANODiamond = typeof(ELRANODiamond);
        /// <summary>
        /// 金属
        /// </summary>
        private static Type type_ELRANOMetal = typeof(ELRANOMetal);
        #endregion

        #region  方法
        /// <summary>
        /// 保存货品
        /// </summary>
        /// <param name="product"></param>
        public bool SaveGoods(ELRANOGoods product)
        {
            // The session and transaction are disposed when the method returns, whether it
            // committed or rolled back.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction()) 
                {
                    try
                    {
                        #region Sql脚本过滤
                        // The filters change the object the caller passed in, so the caller sees
                        // the filtered text afterwards.
                        product.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsName)));
                        product.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsDescription)));
                        product.GoodsCertificateNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsCertificateNumber)));
                        #endregion

                        //实例Dao对象
                        ELRANOGoodsDao goodsDao = new ELRANOGoodsDao();
                        goodsDao.SetSession(session);
                        ELRANOUpdateGoodsDao updateGoodsDao = new ELRANOUpdateGoodsDao();
                        // Both DAOs share this session, which places their writes in the one
                        // transaction.
                        updateGoodsDao.SetSession(session);

                        //保存货品信息
                        goodsDao.SaveOrUpdate(product);
                        //在更新列表中插入记录
                        ELRANOUpdateGoods goods = new ELRANOUpdateGoods();
                        // product.ID is read after SaveOrUpdate, so an ID assigned during the save
                        // goes into the update record.
                        goods.GoodsId = product.ID;
                        goods.ModelType = enumModelType.ELRANOGoods;
                        // DateTime.Now gives local time.
                        goods.OperationDate = DateTime.Now;
                        updateGoodsDao.Save(goods);

                        // The goods and the update record are committed together; if either save
                        // throws, the catch rolls both back.
                        transaction.Commit();



                        return true;


                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown; the caller sees only false, and the error
                        // goes to the log.
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof (OperateELRANOGoods), ex);
                        return false;
                    }
                }
            }
           
        }

        /// <summary>
        /// 保存货品
        /// </summary>
        /// <param name="product"></param>
        public bool SaveGoods(ELRANOGoodsBase product)
        {
            // Handles all three kinds through the base type. The ELRANOGoods overload is chosen
            // instead when the argument's compile-time type is ELRANOGoods.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        //实例Dao对象
                        ELRANOGoodsDao goodsDao = new ELRANOGoodsDao();
                        goodsDao.SetSession(session);
                        ELRANOUpdateGoodsDao updateGoodsDao = new ELRANOUpdateGoodsDao();
                        updateGoodsDao.SetSession(session);

                        //货品ID
                        string productID = string.Empty;
                        //货品类型
                        enumModelType enumModelType = enumModelType.ELRANOGoods;

                        //判断 保存的货品类型
                        #region 初始化传入对象   

                        if (product.GetType() == type_ELRANOGoods) //原先的翡翠型货品
                        {
                            enumModelType = enumModelType.ELRANOGoods;
                            ELRANOGoods elranoGoods = (ELRANOGoods)product;
                            #region Sql脚本过滤
                            elranoGoods.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsName)));
                            elranoGoods.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsDescription)));
                            elranoGoods.GoodsCertificateNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsCertificateNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoGoods);
                            productID = elranoGoods.ID;
                        }
                        // Runtime types are compared exactly, so an object of a class derived from
                        // one of these three matches none of the branches.
                        if (product.GetType() == type_ELRANODiamond)//钻石
                        {
                            enumModelType = enumModelType.ELRANODiamond;
                            ELRANODiamond elranoDiamond = (ELRANODiamond)product;

                            #region Sql脚本过滤
                            elranoDiamond.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsName)));
                            elranoDiamond.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsDescription)));
                            // Diamond and metal goods keep their certificate number in
                            // GoodsCerNumber, while the jade kind uses GoodsCertificateNumber.
                            elranoDiamond.GoodsCerNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsCerNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoDiamond);
                            productID = elranoDiamond.ID;
                        }
                        if (product.GetType() == type_ELRANOMetal)
                        {
                            enumModelType = enumModelType.ELRANOMetal;
                            ELRANOMetal elranoMetal = (ELRANOMetal)product;
                            #region Sql脚本过滤
                            elranoMetal.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsName)));
                            elranoMetal.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsDescription)));
                            elranoMetal.GoodsCerNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsCerNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoMetal);
                            productID = elranoMetal.ID;
                        }
                        #endregion






                        //在更新列表中插入记录
                        ELRANOUpdateGoods goods = new ELRANOUpdateGoods();
                        // productID and the kind come from whichever branch ran; the kind starts
                        // as ELRANOGoods.
                        goods.GoodsId = productID;
                        goods.ModelType = enumModelType;
                        goods.OperationDate = DateTime.Now;
                        updateGoodsDao.Save(goods);

                        transaction.Commit();



                        return true;


                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes both the goods save and the update-record save.
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof(OperateELRANOGoods), ex);
                        return false;
                    }
                }
            }

        }
        /// <summary>
        /// 修改货品
        /// </summary>
        /// <param name="product"></param>
        public bool UpdateGoods(ELRANOGoods product)
        {
            // Unlike SaveGoods, the update methods add no update-list record. An edited item
            // therefore appears in LocalQuery paging only if it already had one.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        #region Sql脚本过滤
                        product.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsName)));
                        product.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsDescription)));
                        product.GoodsCertificateNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(product.GoodsCertificateNumber)));
                        #endregion

                        //实例Dao对象
                        ELRANOGoodsDao goodsDao = new ELRANOGoodsDao();
                        goodsDao.SetSession(session);

                      
                        //修改货品信息
                        goodsDao.SaveOrUpdate(product);                    

                        // Commits the single SaveOrUpdate; the object passed in already holds the
                        // filtered text.
                        transaction.Commit();

                        return true;


                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof(OperateELRANOGoods), ex);
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// 修改货品
        /// </summary>
        /// <param name="product"></param>
        public bool UpdateGoods(ELRANOGoodsBase product)
        {
            // Covers all three kinds like the base-type SaveGoods, but writes no update-list
            // record.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {

                        //实例Dao对象
                        ELRANOGoodsDao goodsDao = new ELRANOGoodsDao();
                        goodsDao.SetSession(session);

                        //判断 保存的货品类型
                        #region 初始化传入对象   

                        Type type = product.GetType();              
                        // The type is read once and compared with each kind; only the matching
                        // branch filters and saves.
                        if (type == type_ELRANOGoods) //原先的翡翠型货品
                        {                                                        
                            ELRANOGoods elranoGoods = (ELRANOGoods)product;
                            #region Sql脚本过滤
                            elranoGoods.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsName)));
                            elranoGoods.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsDescription)));
                            elranoGoods.GoodsCertificateNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoGoods.GoodsCertificateNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoGoods);                            
                        }
                        if (type == type_ELRANODiamond)//钻石
                        {                           
                            ELRANODiamond elranoDiamond = (ELRANODiamond)product;

                            #region Sql脚本过滤
                            elranoDiamond.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsName)));
                            elranoDiamond.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsDescription)));
                            elranoDiamond.GoodsCerNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoDiamond.GoodsCerNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoDiamond);                            
                        }
                        if (type == type_ELRANOMetal)
                        {                          
                            ELRANOMetal elranoMetal = (ELRANOMetal)product;
                            #region Sql脚本过滤
                            elranoMetal.GoodsName = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsName)));
                            elranoMetal.GoodsDescription = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsDescription)));
                            elranoMetal.GoodsCerNumber = SQLExtends.SqlFilter3(SQLExtends.SqlFilter2(SQLExtends.SqlFilter1(elranoMetal.GoodsCerNumber)));
                            #endregion

                            //保存货品信息
                            goodsDao.SaveOrUpdate(elranoMetal);                           
                        }
                        #endregion
                        transaction.Commit();

                        return true;


                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof(OperateELRANOGoods), ex);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 检查是否可以修改
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public bool ELRANOGoodsWasUpLoad(string goodsId)
        {
            // Returns false when an update-list record with exactly this goods ID exists, and true
            // when none is found.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    try
                    {
                        //实例Dao对象
                        ELRANOUpdateGoodsDao updateGoodsDao = new ELRANOUpdateGoodsDao();
                        updateGoodsDao.SetSession(session);

                        ELRANOUpdateGoods ELRANOUpdateGoods = null;
                        ELRANOUpdateGoods = updateGoodsDao.GetByGoodsId(goodsId);
                        // The read-only transaction is committed before the result is examined.
                        transaction.Commit();
                        // C# string == is an ordinal comparison, so a record whose GoodsId differs
                        // only in case gives true.
                        if (ELRANOUpdateGoods != null && ELRANOUpdateGoods.GoodsId == goodsId)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }

                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        LogHelper.WriteLog(typeof(OperateELRANOGoods), ex);
                        // A failed lookup is logged and reported as true, the same answer as when
                        // no record exists.
                        return true;
                    }
                }
            }


        }

        /// <summary>
        /// 获取单个货物信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ELRANOGoods GetSingleELRANOGoods(string id)
        {
            // No transaction or catch is used here, so exceptions reach the caller, and the goods
            // object is returned after its session is disposed.
            using (ISession session = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                //实例Dao对象
                ELRANOGoodsDao ELRANOGoodsdao = new ELRANOGoodsDao();
                ELRANOGoodsdao.SetSession(session);

                ELRANOGoods goods = null;
                goods = ELRANOGoodsdao.GetELRANOGoodsByID(id);
                return goods;
            }
        }
        #endregion
    }
}
