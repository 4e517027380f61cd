/*
 * Stores, fetches and removes ELRANOUpdateGoods rows keyed by a string goods id, through an
 * NHibernate session set by SetSession before use.
 */
using System;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using ELRANO.Model.ELRANOModel;
using System.Data.OracleClient;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace RaldaRa
{
    public class ELRANOUpdateGoodsDao
    {
	    private ISession session;
	    public void SetSession(ISession session)
	    { this.session = session; }
	    public ISession GetSession()
	    { return session; }

        public object Save(ELRANOUpdateGoods o)
        {
            return session.Save(o);
        }

        public ELRANOUpdateGoods GetByGoodsId(string goodsId)
        {
            // Returns null when no row has this id.
            return session.Get<ELRANOUpdateGoods>(goodsId);
        }
        public int Delete(string id)
        {
            // The id is bound as a positional String parameter. The result counts deleted rows and
            // is 0 if none matched.
            return session.Delete("from ELRANOUpdateGoods p where p.GoodsId=?", id, NHibernateUtil.String);
        }
        public int DeleteAllProduct()
        {
            string hql = "from ELRANOUpdateGoods p";
            return session.Delete(hql);
        }

	}
}
