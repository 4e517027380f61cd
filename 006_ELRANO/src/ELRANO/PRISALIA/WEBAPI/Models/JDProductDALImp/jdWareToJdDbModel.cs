/*
 * Exposes one static Exchange method, which always returns false and touches no data.
 */
using JdDatabaseModel;
using ELRANO.Model;
namespace ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp
{
    public class jdWareToJdDbModel
    {
        public static bool Exchange()
        {
            return false;
        }
    }
}
