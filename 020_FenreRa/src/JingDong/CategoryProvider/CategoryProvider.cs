/*
 * Supplies pooled JingDong product data-access objects and the in-memory category lookup they use.
 * DALPool is a lazily built singleton that loads a data-access type by reflection from an assembly
 * in the application base directory. Get hands instances out and Release takes them back, with
 * each instance's availability kept as a bool in a dictionary guarded by one static lock. Every
 * pooled instance gets its own JDCategoryProvider, but all providers read the same static lists,
 * which are loaded once from the database.
 */
using ELRANO.DALInterface.JingDong;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using EC.SDK.JingDong;

namespace FenreRa.JingDong.CategoryProvider
{
    public class DALPool : IJDProductDALPool<IJDProductDAL>
    {
        private static IJDProductDALPool<IJDProductDAL> pool;
        private static object obj = new object();

        private System.Reflection.ConstructorInfo constructor;
        private IJDProductDAL baseDAL;

        public int MaxDALPoolCount { get; set; }

        /// <summary>
        /// True means the instance is free to hand out; false means a caller has it checked out.
        /// </summary>
        private ConcurrentDictionary<IJDProductDAL, bool> dal_pool = new ConcurrentDictionary<IJDProductDAL, bool>();

        private DALPool()
        {
            var asm = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ELRANO.PRISALIA.WEBAPI.Models.dll"));
            // This base instance is only used to find the parameterless constructor and is never
            // added to the pool.
            baseDAL = (IJDProductDAL)asm.GetType("ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.jdProductDAL").GetConstructor(Type.EmptyTypes).Invoke(null);
            baseDAL.CategoryProvider = new JDCategoryProvider();
            this.constructor = baseDAL.GetType().GetConstructor(Type.EmptyTypes);
            // With 10 passed, the loop in increaseInstance runs zero times, so the pool starts
            // empty and the first Get fills it.
            this.increaseInstance(10);
        }

        private static object instancelock = new object();
        public static IJDProductDALPool<IJDProductDAL> Instance
        {
            get
            {
                // The lock lets concurrent first callers build only one pool, so the assembly is
                // loaded once.
                lock (instancelock)
                {
                    if (pool == null)
                    {
                        pool = new DALPool();
                    }
                }
                return pool;
            }
        }

        public IJDProductDAL Get()
        {
            // The shared static lock makes find-and-claim atomic with Release, so two callers
            // cannot claim the same entry.
            lock (DALPool.obj)
            {
                if (dal_pool.Any(p => p.Value))
                {
                    var ret = dal_pool.Where(p => p.Value).FirstOrDefault();
                    dal_pool.TryUpdate(ret.Key, false, true);
                    return ret.Key;
                }
                else
                {
                    // Starting from 0, increaseInstance adds 10 new available instances and the
                    // first of them is claimed. The pool never shrinks and grows by 10 each time
                    // every entry is checked out.
                    int cnt = 0;
                    cnt = increaseInstance(cnt);
                    var created = dal_pool.Where(p => p.Value).FirstOrDefault();
                    dal_pool.TryUpdate(created.Key, false, true);
                    return created.Key;
                }
            }
        }

        private int increaseInstance(int i)
        {
            // Creates 10 minus i instances: i = 0 gives 10 and i = 10 gives none.
            for (; i < 10; i++)
            {
                var dal = (IJDProductDAL)constructor.Invoke(null);
                dal.CategoryProvider = new JDCategoryProvider();
                dal_pool.AddOrUpdate(dal, true, (p, q) => { return true; });
            }
            return i;
        }

        public void Release(IJDProductDAL dal)
        {
            lock (DALPool.obj)
            {
                // Instances this pool did not create are ignored, and releasing an instance twice
                // just leaves it available.
                if (dal_pool.ContainsKey(dal))
                {
                    dal_pool.TryUpdate(dal, true, false);
                }
            }
        }
    }

    public class JDCategoryProvider : IJDCategoryProviderInterface
    {
        private static List<jdCategory> categories = null;
        private static List<jdAttributeValue> attrValues = null;
        private static List<jdAttribute> attributes = null;

        /// <summary>
        /// 获取所有三级类目
        /// </summary>
        /// <returns></returns>
        public List<jdCategory> GetAllCategories()
        {
            return categories.Where(p => p.level == "3").ToList();
        }

        /// <summary>
        /// Runs once per app domain before first use and loads whole tables with an always-true
        /// condition. Rows changed in the database after that are not seen.
        /// </summary>
        static JDCategoryProvider()
        {
            jdAttribute att = new jdAttribute();
            jdAttributeValue attrV = new jdAttributeValue();
            jdCategory cate = new jdCategory();
            categories = cate.SelectWhere<jdCategory>("1=1");
            attributes = att.SelectWhere<jdAttribute>("1=1");
            attrValues = attrV.SelectWhere<jdAttributeValue>("1=1");
        }

        /// <summary>
        /// 获取三级类目ID
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        public string GetCategoryID(string categoryName)
        {
            // Matches names across every level. Returns null when no category matches, but
            // SingleOrDefault throws if two categories share the name.
            var cate = categories.SingleOrDefault(p => p.cname == categoryName);
            if (cate == null) return null;
            return cate.cId;
        }

        /// <summary>
        /// 获取属性ID
        /// </summary>
        /// <param name="categoryID"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public string GetAttributeID(string categoryID, string attributeName)
        {
            // Same rule keyed on category and name: null for no match, and an exception for
            // duplicates.
            var attr = attributes.SingleOrDefault(p => p.cid == categoryID && p.name == attributeName);
            if (attr == null) return null;
            return attr.aid;
        }

        /// <summary>
        /// 获取属性值ID
        /// </summary>
        /// <param name="categoryID"></param>
        /// <param name="attributeID"></param>
        /// <returns></returns>
        public List<string> GetAttributeValueID(string categoryID, string attributeID)
        {
            // Filters on attributeID only, because categoryID takes no part in the filter. Returns
            // an empty list when nothing matches.
            return attrValues.Where(p => p.aid == attributeID).Select(p => p.vid).ToList();
        }
    }
}
