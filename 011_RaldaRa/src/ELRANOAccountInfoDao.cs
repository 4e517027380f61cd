/*
 * Data access for ELRANOAccountInfo records over an NHibernate session that the caller injects
 * with SetSession, which must happen before any other call. Every method forwards straight to that
 * session, keyed by the int account number, and none begins a transaction or flushes.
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
	// ELRANOAccountInfo类Dao
    public class ELRANOAccountInfoDao
    {
	    private ISession session;
	    public void SetSession(ISession session)
	    { this.session = session; }
	    public ISession GetSession()
	    { return session; }
	    
	    
	    public object Save(ELRANOAccountInfo o)
        {
            return session.Save(o);
        }

        public void Update(ELRANOAccountInfo o)
        {
            session.Update(o);
        }
        public void SaveOrUpadate(ELRANOAccountInfo o)
        {
            session.SaveOrUpdate(o);
        }
        public ELRANOAccountInfo GetByAccount(int account)
        {
            // Get returns null when no row has this account.
            return session.Get<ELRANOAccountInfo>(account);
        }

        public int DeleteByAccount(int account)
        {
            string hql = "from ELRANOAccountInfo h where h.Account=" + account;
            // Delete with a query string loads each match and deletes it, returning the number
            // removed, so 0 means no such account.
            return session.Delete(hql);
        }
        public IList<ELRANOAccountInfo> GetAllELRANOAccountInfo()
        {
            string hql = "from ELRANOAccountInfo h";
            return session.CreateQuery(hql).List<ELRANOAccountInfo>();
        }
	}
}
