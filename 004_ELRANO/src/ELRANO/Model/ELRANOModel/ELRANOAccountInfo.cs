/*
 * Bundles an account's user, role, token, shop and company fields into one object; every property
 * is virtual with no logic, so it holds whatever values are assigned and checks none of them.
 */
using static ELRANO.Model.PrisaliaEnum;

namespace ELRANO.Model.ELRANOModel
{
    public class ELRANOAccountInfo
    {
        public virtual int Account { get; set; }
        public virtual enumUserRole UserRole { get; set; }
        public virtual string UserPhone { get; set; }
        public virtual string UserName { get; set; }
        public virtual string AccessToken { get; set; }
        public virtual string UUID { get; set; }
        public virtual int ShopNumber { get; set; }
        public virtual int ShopOrder { get; set; }
        public virtual string ShopName { get; set; }
        public virtual string ShopEmail { get; set; }
        public virtual string ShopPhone { get; set; }
        public virtual int ComNumber { get; set; }
        public virtual string ComName { get; set; }
        public virtual float ShopCoefficient { get; set; }
    }
}
