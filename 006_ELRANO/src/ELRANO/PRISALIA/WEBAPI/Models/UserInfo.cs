/*
 * Groups company, shop and account identifiers with a password string, with no behaviour.
 */
namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public class UserInfo
    {

        public int CompanyID { get; set; }

        public int ShopID { get; set; }

        public int AccountID { get; set; }

        public string Password { get; set; }
    }
}
