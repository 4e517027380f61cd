/*
 * Copies the fields of any goods type into one flat set of properties, so ordinary goods, diamonds
 * and metals can all be read the same way for number, name, prices and stock. SetELRANOGoodsBase
 * matches each public property of this class by name against the goods' runtime type. For fields
 * named differently it falls back to the alias table. Anything missing or null becomes an empty
 * string or zero.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ELRANO.Model.ELRANOModel;

namespace SyvoVia.PrisaliaSimpleClass
{
    /// <summary>
    /// 把普通货品、钻石、贵金属统一成普通货品（ELRANOGoods）的字段。
    /// 货品没有的字段：字符串为空串，数字为0。
    /// </summary>
    public class ELRANOGoodsBaseToOne
    {
        /// <summary>
        /// 钻石、贵金属中名字不同的同一字段
        /// </summary>
        static readonly Dictionary<string, string> otherNames = new Dictionary<string, string>
        {
            { "GoodsCertificateNumber", "GoodsCerNumber" },
            { "GoodsThickness", "GoodsHeight" },
            { "GemMainWeight", "MainGemWeight" },
            { "GemMateWeight", "MateGemWeight" },
            { "GemGoldenWeight", "MetalWeight" },
        };

        /// <summary>
        /// Every property is rewritten on each call, so one instance can be reused for many goods
        /// without stale values; goods must not be null. For example, a goods type that has
        /// GoodsHeight but no GoodsThickness gives its GoodsHeight value to GoodsThickness.
        /// Convert.ChangeType turns an int source into a float target, and throws when the source
        /// type cannot be converted.
        /// </summary>
        public void SetELRANOGoodsBase(ELRANOGoodsBase goods)
        {
            Type goodsType = goods.GetType();
            foreach (PropertyInfo property in typeof(ELRANOGoodsBaseToOne).GetProperties())
            {
                PropertyInfo from = goodsType.GetProperty(property.Name);
                string otherName;
                if (from == null && otherNames.TryGetValue(property.Name, out otherName))
                {
                    from = goodsType.GetProperty(otherName);
                }
                object value = from == null ? null : from.GetValue(goods, null);
                if (value == null)
                {
                    // Activator.CreateInstance gives 0 for the int and float properties here.
                    value = property.PropertyType == typeof(string) ? (object)string.Empty : Activator.CreateInstance(property.PropertyType);
                }
                property.SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
            }
        }

        public string GoodsMaterial { get; set; }
        public string GoodsStyle { get; set; }
        public string GoodsNumber { get; set; }
        public string GoodsTheme { get; set; }
        public string GoodsName { get; set; }
        public string GoodsCertificateNumber { get; set; }
        public string GoodsDescription { get; set; }
        public string GemCutGrade { get; set; }
        public string GemSpecies { get; set; }
        public string GemTransparent { get; set; }
        public string GemColor { get; set; }
        public string GemOriginalPlace { get; set; }
        public string GemMaterialType { get; set; }
        public string GemNeatness { get; set; }

        public int Source { get; set; }
        public int GoodsRing { get; set; }
        public int LabelPrice { get; set; }
        public int SharePrice { get; set; }
        public int StockCount { get; set; }
        public int StockAvialiableCount { get; set; }
        public int StockSaleCount { get; set; }
        public int StockLendCount { get; set; }
        public int GoodsIsShare { get; set; }

        public float GoodsLength { get; set; }
        public float GoodsWidth { get; set; }
        public float GoodsThickness { get; set; }
        public float GoodsWeight { get; set; }
        public float GemDiameter { get; set; }
        public float GemMainWeight { get; set; }
        public float GemMateWeight { get; set; }
        public float GemGoldenWeight { get; set; }
    }
}
