/*
 * Treats two goods as equal when GetID returns the same string, for use wherever an
 * IEqualityComparer of goods is taken.
 */
using System.Collections.Generic;
using ELRANO.Model.ELRANOModel;

namespace SyvoVia
{
    /// <summary>
    /// 按产品ID比较
    /// </summary>
    public class ProductCompare : IEqualityComparer<ELRANOGoodsBase>
    {
        public bool Equals(ELRANOGoodsBase x, ELRANOGoodsBase y)
        {
            // Two nulls are equal; a null and a non-null goods never are.
            if (x == null || y == null)
            {
                return x == y;
            }
            return x.GetID() == y.GetID();
        }

        public int GetHashCode(ELRANOGoodsBase obj)
        {
            // Equal IDs give equal hashes; a null goods or a null ID hashes to 0.
            string id = obj == null ? null : obj.GetID();
            return id == null ? 0 : id.GetHashCode();
        }
    }
}
