/*
 * Treats an int as a set of ecOrderState flags: Add sets bits, Remove clears them, and Has
 * requires all of them. Being in namespace System, these methods are available wherever System is
 * imported.
 */
using ELRANO.Model;

namespace System
{
   public static class orderEXT
    {

        public static int OrderStateAdd(this int a, PrisaliaEnum.ecOrderState order)
       {
           return a | (int)order;
       }

       public static int OrderStateRemove(this int a, PrisaliaEnum.ecOrderState order)
       {
           return a & ~(int)order;
       }

       public static bool OrderStateHas(this int a, PrisaliaEnum.ecOrderState order)
       {
           return (a & (int)order) == (int)order;
       }
   }
}
