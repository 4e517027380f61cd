/*
 * Data access for goods and their diamond and metal variants over an NHibernate session that
 * SetSession must inject before use. Most reads run HQL text supplied by the caller, so that query
 * decides which rows and which entity come back. The methods here only pick the result element
 * type, add paging, or count.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using ELRANO.Model.ELRANOModel;
using System.Data.OracleClient;
using System.Data.OleDb;
using System.Data.SqlClient;
using ELRANO.Model.Request;
	
namespace RaldaRa
{
	// ELRANOGoods类Dao
    public class ELRANOGoodsDao
    {
	    private ISession session;
	    public void SetSession(ISession session)
	    { this.session = session; }
	    public ISession GetSession()
	    { return session; }
	    public object Save(ELRANOGoods o)
        {
            return session.Save(o);
        }

        public void Update(ELRANOGoods o)
        {
            session.Update(o);
        }
        public void SaveOrUpdate(ELRANOGoods o)
        {
            session.SaveOrUpdate(o);
        }
        public void SaveOrUpdate(ELRANODiamond o)
        {
            session.SaveOrUpdate(o);
        }
        public void SaveOrUpdate(ELRANOMetal o)
        {
            session.SaveOrUpdate(o);
        }
        public ELRANOGoods GetByNumber(string Number)
        {
            // The number is bound as a named parameter. UniqueResult gives null when no goods has
            // this number and throws if several do.
            return (ELRANOGoods)session.CreateQuery("from ELRANOGoods p where p.GoodsNumber=:number").SetString("number", Number).UniqueResult();
        }
        public IList<ELRANOGoodsBase> GetELRANOGoods(string hql, int Start, int Max)
        {
            // Start is the zero-based row offset and Max the page size. For example, Start 20 and
            // Max 10 returns rows 21 to 30.
            return session.CreateQuery(hql).SetFirstResult(Start).SetMaxResults(Max).List<ELRANOGoodsBase>();
        }
        public int GetCount(string str)
        {//查询出全部数据
            // Counts by loading every matching row into memory and taking the list length.
            return session.CreateQuery(str).List<ELRANOGoods>().Count;
        }
        public int GetCount(string str,enumModelType type)
        {
            int count = 0;
            // The type must match the entity the HQL selects. Any type not listed leaves count at
            // 0.
            switch (type)
            {
                case enumModelType.ELRANOGoods:
                    count = session.CreateQuery(str).List<ELRANOGoods>().Count;
                    break;
                case enumModelType.ELRANODiamond:
                    count = session.CreateQuery(str).List<ELRANODiamond>().Count;
                    break;
                case enumModelType.ELRANOMetal:
                    count = session.CreateQuery(str).List<ELRANOMetal>().Count;
                    break;
            }
            return count;
        }
        public ELRANOGoods GetELRANOGoodsByID(string id)
        {//通过ID查询商品
            return session.Get<ELRANOGoods>(id);
        }
        public IList<ELRANOGoods> GetELRANOGoodsByPhone(string str)
        {
            return session.CreateQuery(str).List<ELRANOGoods>();
        }
        public IList<ELRANOGoods> GetELRANOGoods(string hql)
        {//查询出全部数据
            return session.CreateQuery(hql).List<ELRANOGoods>();
        }
        public int DeleteAllELRANOGoods()
        {
            string hql = "from ELRANOGoods p";
            return session.Delete(hql);
        }

	}
}
