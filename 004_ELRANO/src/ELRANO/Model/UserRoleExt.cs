/*
 * Treats enumUserRole as a bit set. The checks test whether bits are present, while Add and Remove
 * return a changed value. The enum is a value type, so the caller must store the returned value.
 */
namespace ELRANO.Model
{
    public static class UserRoleExt
    {
        /// <summary>
        /// True only when every bit of Privilege is set. With role 5 (ShopOwner|StockAll), StockAll
        /// (4) gives 5&amp;4=4, which is true; StockAll|Sale_Sale (12) gives 4, which is not 12, so
        /// false.
        /// </summary>
        public static bool HasPrivilege(this PrisaliaEnum.enumUserRole role, PrisaliaEnum.enumUserRole Privilege)
        {
            return ((int) (role & Privilege)) == ((int) Privilege);
        }
        
        public static bool IsEmployee(this PrisaliaEnum.enumUserRole role)
        {
            return ((int)(role & PrisaliaEnum.enumUserRole.ShopEmployee)) == ((int)PrisaliaEnum.enumUserRole.ShopEmployee);
        }

        public static bool IsShopKeeper(this PrisaliaEnum.enumUserRole role)
        {
            return ((int)(role & PrisaliaEnum.enumUserRole.ShopOwner)) == ((int)PrisaliaEnum.enumUserRole.ShopOwner);
        }
        public static bool IsSimpleUser(this PrisaliaEnum.enumUserRole role)
        {
            return ((int)(role & PrisaliaEnum.enumUserRole.SimpleUser)) == ((int)PrisaliaEnum.enumUserRole.SimpleUser);
        }
        public static bool IsTester(this PrisaliaEnum.enumUserRole role)
        {
            return ((int)(role & PrisaliaEnum.enumUserRole.Tester)) == ((int)PrisaliaEnum.enumUserRole.Tester);
        }
        public static PrisaliaEnum.enumUserRole AddPrivilege(this PrisaliaEnum.enumUserRole role, PrisaliaEnum.enumUserRole added)
        {
            role |= added;
            return role;
        }

        public static PrisaliaEnum.enumUserRole RemovePrivilege(this PrisaliaEnum.enumUserRole role, PrisaliaEnum.enumUserRole added)
        {
            // Clears only the given bits. Removing a bit that is not present leaves the role
            // unchanged.
            role = (PrisaliaEnum.enumUserRole)((int)role & ~(int)added);
            return role;
        }
    }

}
