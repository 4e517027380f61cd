/*
 * Keeps a per-shop view count and bonus in the ELRANOShopSetting table and copies the stored
 * values back into this object. IncreaseCount works inside one transaction: it tries to bump an
 * existing row, inserts a first row when nothing was updated, then rereads the row so the
 * properties match what was stored. FillMySelf only reads the row. Both methods need ShopID set
 * first, and each opens its own connection from the given string.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public  class ELRANOShopSetting
    {
        [Display(Name="店铺编号")]
        public virtual int ShopID { get; set; }
        [Display(Name="查看次数")]
        public virtual int ShopViewCount { get; set; }

        [Display(Name = "奖励")]
        public virtual int ShopCountBonus { get; set; }

        /// <summary>
        /// Returns true after committing when the update or the insert changed exactly one row.
        /// Returns false after a rollback when the insert changed some other number of rows. An
        /// exception before the commit leaves the transaction uncommitted when it is disposed.
        /// </summary>
        public bool IncreaseCount(String connectionString)
        {
            using (System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
                {
                    sqlCommand.Transaction = sqlTransaction;
                    Random random = new Random();

                    sqlCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopID;
                    // The upper bound of Next is exclusive, so Next(1, 2) always yields 1, and an
                    // existing row gains exactly 1 bonus per call.
                    sqlCommand.Parameters.Add("@UpdateBonus", SqlDbType.Int).Value = random.Next(1, 2);
                    // Next(1, 4) yields 1, 2 or 3, so a new row starts with a bonus of 2, 3 or 4.
                    sqlCommand.Parameters.Add("@InsertBonus", SqlDbType.Int).Value = 1 + random.Next(1, 4);

                    // This changes a row only when the shop also exists in ELRANOShop; otherwise
                    // it affects 0 rows and control falls to the insert.
                    String updateSQL = "update ELRANOShopSetting set ShopViewCount=ShopViewCount+1,ShopCountBonus=ShopCountBonus+@UpdateBonus where ShopID=@ShopID and exists(select Number from ELRANOShop where Number=@ShopID)";

                    String insertSQL = "insert into ELRANOShopSetting(ShopID,ShopViewCount,ShopCountBonus) values(@ShopID,1,@InsertBonus)  ";

                    String queryStatusSQL = "select ShopViewCount,ShopCountBonus from ELRANOShopSetting where ShopID=@ShopID";

                    sqlCommand.CommandText = updateSQL;
                    if (sqlCommand.ExecuteNonQuery() == 1)
                    {
                        // The reread reuses the same command, so it keeps the bound @ShopID and
                        // runs in the same transaction, seeing the row just changed. If no row
                        // comes back, the properties keep their earlier values and the method
                        // still returns true.
                        sqlCommand.CommandText = queryStatusSQL;
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            if (sqlDataReader.Read())
                            {
                                // The (int) casts require non-null integer columns; a DBNull value
                                // would throw InvalidCastException.
                                ShopViewCount = (int)sqlDataReader["ShopViewCount"];
                                ShopCountBonus = (int)sqlDataReader["ShopCountBonus"];
                            }
                        }

                        sqlTransaction.Commit();
                        return true;
                    }
                    else
                    {
                        // Reached when the update matched no row, either because no setting row
                        // exists or because the shop is absent from ELRANOShop. The new row starts
                        // with a view count of 1.
                        sqlCommand.CommandText = insertSQL;
                        if (sqlCommand.ExecuteNonQuery() == 1)
                        {
                            sqlCommand.CommandText = queryStatusSQL;
                            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                if (sqlDataReader.Read())
                                {
                                    ShopViewCount = (int)sqlDataReader["ShopViewCount"];
                                    ShopCountBonus = (int)sqlDataReader["ShopCountBonus"];
                                }
                            }

                            sqlTransaction.Commit();
                            return true;
                        }
                        else
                        {
                            sqlTransaction.Rollback();
                            return false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Loads the stored count and bonus for ShopID without changing them and without a
        /// transaction. Returns false and leaves the properties untouched when no row exists.
        /// </summary>
        public bool FillMySelf(String connectionString)
        {
            using (System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(connectionString))
            {
                sqlConnection.Open();
                SqlCommand sqlCommand = sqlConnection.CreateCommand();
                String queryStatusSQL = "select ShopViewCount,ShopCountBonus from ELRANOShopSetting where ShopID=@ShopID";
                sqlCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopID;
                sqlCommand.CommandText = queryStatusSQL;
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    if (sqlDataReader.Read())
                    {
                        ShopViewCount = (int)sqlDataReader["ShopViewCount"];
                        ShopCountBonus = (int)sqlDataReader["ShopCountBonus"];
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
