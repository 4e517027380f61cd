/*
 * Gem and jewellery goods entity with integer prices, stock counters, dimensions and many gem
 * descriptors, plus an extension that reads any public property by name. getUpdateFileds compares
 * this instance with a stored ELRANOGoods and returns only the changed columns as name-to-text
 * pairs; ModelType gives the kind from the shared Request enum. ELRANOGoodsExt.GetPropertyValue
 * resolves a getter through reflection once per runtime type and property name, keeps it in a
 * static dictionary guarded by a lock, and invokes it on later calls.
 */
using System;
using System.Collections.Generic;
using ELRANO.Model.Request;
using System.Collections.Generic;
namespace ELRANO.Model.ELRANOModel
{
    /// <summary>
	/// ELRANOGoods object for NHibernate mapped table 'Goods'.
	/// </summary>
    [Serializable()]
    public class ELRANOGoods : ELRANOGoodsBase
    {
        /// <summary>
        /// Unlike ELRANOMetal, both StockDate and OperationDate start at the local creation time,
        /// from two separate DateTime.Now calls.
        /// </summary>
        public ELRANOGoods()
        {
            this.StockDate = DateTime.Now;
            this.OperationDate = DateTime.Now;

        }

        /// <summary>
        /// The stock page a search is built for (StockSearchControl.GetSaleSearch); the value is
        /// that page's number of tiles.
        /// </summary>
        public enum enumModelType
        {
            /// <summary>
            /// Nested in ELRANOGoods, so inside this class the bare name enumModelType means this
            /// enum, not ELRANO.Model.Request.enumModelType; its members carry the explicit values
            /// 15 and 21.
            /// </summary>
            TPPrint = 15,
            TPUpdate = 21,
        }

        #region Member Variables
        public virtual DateTime OperationDate { get; set; }
        public virtual string ID
        { get; set; }
        public virtual string GoodsNumber
        { get; set; }
        public virtual string GoodsName
        { get; set; }
        public virtual Int32 GoodsShopNumber
        { get; set; }
        public virtual Int32 GoodsIsShare
        { get; set; }
        /// <summary>
        /// Prices are whole integers here, while ELRANOMetal keeps them as Single.
        /// </summary>
        public virtual Int32 LabelPrice
        { get; set; }
        /// <summary>
        /// BuyPrice and SharePrice are Int32 too, so prices hold no fraction, and a change is
        /// reported as plain integer text such as "980".
        /// </summary>
        public virtual Int32 BuyPrice
        { get; set; }
        public virtual Int32 SharePrice
        { get; set; }
        /// <summary>
        /// PCPhotoCount is a string while MobilePhotoCount is an Int32, and only PCPhotoCount is
        /// compared by getUpdateFileds.
        /// </summary>
        public virtual string PCPhotoCount
        { get; set; }
        public virtual Int32 MobilePhotoCount
        { get; set; }
        public virtual Int32 Source
        { get; set; }
        public virtual string SourcePerson
        { get; set; }
        public virtual string StockPerson
        { get; set; }
        public virtual Int32 StockCount
        { get; set; }
        public virtual DateTime StockDate
        { get; set; }
        public virtual Int32 StockLendCount
        { get; set; }
        public virtual Int32 StockSaleCount
        { get; set; }
        /// <summary>
        /// The available count is stored, not derived from the total, lent and sale counts, so
        /// callers set all four themselves.
        /// </summary>
        public virtual Int32 StockAvialiableCount
        { get; set; }
        ///货品描述
        public virtual string GoodsDescription
        { get; set; }
        ///证书编号
        public virtual string GoodsCertificateNumber
        { get; set; }
        ///材质
        public virtual string GoodsMaterial
        { get; set; }
        ///款式
        public virtual string GoodsStyle
        { get; set; }
        ///主题
        public virtual string GoodsTheme
        { get; set; }
        /// <summary>
        /// Weight and the three dimensions are Single, unlike the Int32 prices, so fractional
        /// values are kept.
        /// </summary>
        public virtual Single GoodsWeight
        { get; set; }
        public virtual Single GoodsWidth
        { get; set; }
        public virtual Single GoodsThickness
        { get; set; }
        public virtual Single GoodsLength
        { get; set; }
        public virtual Int32 GoodsRing
        { get; set; }
        ///主石品种
        public virtual string GemSpecies
        { get; set; }
        ///透明度
        public virtual string GemTransparent
        { get; set; }
        ///颜色
        public virtual string GemColor
        { get; set; }
        ///产地
        public virtual string GemOriginalPlace
        { get; set; }
        ///优化处理
        public virtual string GemMaterialType
        { get; set; }
        ///切工
        public virtual string GemCutGrade
        { get; set; }
        ///洁净度
        public virtual string GemNeatness
        { get; set; }
        ///粒径
        public virtual Single GemDiameter
        { get; set; }
        ///主石重量
        public virtual Single GemMainWeight
        { get; set; }
        ///副石重量
        public virtual Single GemMateWeight
        { get; set; }
        ///金料重量
        public virtual Single GemGoldenWeight
        { get; set; }
        /// <summary>
        /// 货品排序
        /// </summary>
        public virtual Int32 GoodsSort
        {
            get;
            set;
        }



        #endregion
        /// <summary>
        /// Compares this item with the stored copy and returns only the changed columns as name to
        /// new text value. For example, LabelPrice 1200 becoming 1500 gives {"LabelPrice":"1500"}.
        /// olds must be a ELRANOGoods, since the cast result is used without a check. Stock
        /// counts, GoodsNumber, GoodsMaterial, GoodsStyle, GoodsSort and the dates are not
        /// compared, so changes to them never show up here.
        /// </summary>
        protected override Dictionary<string, string> getUpdateFileds(ELRANOGoodsBase olds)
        {
            // A null olds or an ELRANOMetal passed here makes as return null, and the first
            // comparison then throws NullReferenceException.
            ELRANOGoods oldGoods = olds as ELRANOGoods;
            // Each key below is added once, so Dictionary.Add cannot throw for a duplicate within
            // a call; every key matches its property name exactly.
            var fileds = new Dictionary<string, string>();
            if (oldGoods.GoodsIsShare != this.GoodsIsShare)
            {
                fileds.Add("GoodsIsShare", this.GoodsIsShare.ToString());
            }
            if (oldGoods.LabelPrice != this.LabelPrice)
            {
                fileds.Add("LabelPrice", this.LabelPrice.ToString());
            }
            if (oldGoods.BuyPrice != this.BuyPrice)
            {
                fileds.Add("BuyPrice", this.BuyPrice.ToString());
            }
            if (oldGoods.SharePrice != this.SharePrice)
            {
                fileds.Add("SharePrice", this.SharePrice.ToString());
            }
            // String fields compare by value with != and are added as they are, so a field cleared
            // to null is reported with a null value.
            if (oldGoods.PCPhotoCount != this.PCPhotoCount)
            {
                fileds.Add("PCPhotoCount", this.PCPhotoCount);
            }
            if (oldGoods.Source != this.Source)
            {
                fileds.Add("Source", this.Source.ToString());
            }
            if (oldGoods.SourcePerson != this.SourcePerson)
            {
                fileds.Add("SourcePerson", this.SourcePerson);
            }
            if (oldGoods.GoodsDescription != this.GoodsDescription)
            {
                fileds.Add("GoodsDescription", this.GoodsDescription);
            }
            if (oldGoods.GoodsName != this.GoodsName)
            {
                fileds.Add("GoodsName", this.GoodsName);
            }
            if (oldGoods.GoodsCertificateNumber != this.GoodsCertificateNumber)
            {
                fileds.Add("GoodsCertificateNumber", this.GoodsCertificateNumber);
            }
            if (oldGoods.GoodsTheme != this.GoodsTheme)
            {
                fileds.Add("GoodsTheme", this.GoodsTheme);
            }
            // Single compares exactly, so 2.5 against 2.5 adds nothing but 2.5 against 2.49 adds
            // "2.49" under a culture with a dot separator; ToString follows the current culture.
            if (oldGoods.GoodsWeight != this.GoodsWeight)
            {
                fileds.Add("GoodsWeight", this.GoodsWeight.ToString());
            }
            if (oldGoods.GoodsWidth != this.GoodsWidth)
            {
                fileds.Add("GoodsWidth", this.GoodsWidth.ToString());
            }
            if (oldGoods.GoodsThickness != this.GoodsThickness)
            {
                fileds.Add("GoodsThickness", this.GoodsThickness.ToString());
            }
            if (oldGoods.GoodsLength != this.GoodsLength)
            {
                fileds.Add("GoodsLength", this.GoodsLength.ToString());
            }
            if (oldGoods.GoodsRing != this.GoodsRing)
            {
                fileds.Add("GoodsRing", this.GoodsRing.ToString());
            }
            if (oldGoods.GemSpecies != this.GemSpecies)
            {
                fileds.Add("GemSpecies", this.GemSpecies);
            }
            if (oldGoods.GemTransparent != this.GemTransparent)
            {
                fileds.Add("GemTransparent", this.GemTransparent);
            }
            if (oldGoods.GemColor != this.GemColor)
            {
                fileds.Add("GemColor", this.GemColor);
            }
            if (oldGoods.GemOriginalPlace != this.GemOriginalPlace)
            {
                fileds.Add("GemOriginalPlace", this.GemOriginalPlace);
            }
            if (oldGoods.GemMaterialType != this.GemMaterialType)
            {
                fileds.Add("GemMaterialType", this.GemMaterialType);
            }
            if (oldGoods.GemCutGrade != this.GemCutGrade)
            {
                fileds.Add("GemCutGrade", this.GemCutGrade);
            }
            if (oldGoods.GemNeatness != this.GemNeatness)
            {
                fileds.Add("GemNeatness", this.GemNeatness);
            }

            // The four gem Single values use the same exact comparison; they are checked in a
            // different order than declared, which does not change which keys appear.
            if (oldGoods.GemMainWeight != this.GemMainWeight)
            {
                fileds.Add("GemMainWeight", this.GemMainWeight.ToString());
            }
            if (oldGoods.GemGoldenWeight != this.GemGoldenWeight)
            {
                fileds.Add("GemGoldenWeight", this.GemGoldenWeight.ToString());
            }
            if (oldGoods.GemMateWeight != this.GemMateWeight)
            {
                fileds.Add("GemMateWeight", this.GemMateWeight.ToString());
            }
            if (oldGoods.GemDiameter != this.GemDiameter)
            {
                fileds.Add("GemDiameter", this.GemDiameter.ToString());
            }
            // An empty dictionary means none of the compared columns differ.
            return fileds;
        }

        /// <summary>
        /// Tells callers handling ELRANOGoodsBase which concrete goods type this is.
        /// </summary>
        public override ELRANO.Model.Request.enumModelType ModelType()
        {
            // Fully qualified because the nested enumModelType above would otherwise be chosen,
            // and its members do not include ELRANOGoods.
            return ELRANO.Model.Request.enumModelType.ELRANOGoods;
        }
    }
    /// <summary>
    /// Extension methods callable on any ELRANOGoodsBase, sharing one static getter cache across
    /// all threads.
    /// </summary>
    public static class ELRANOGoodsExt
    {
        /// <summary>
        /// Maps type name plus property name to a MethodInfo getter; entries are never removed, so
        /// it grows by one per distinct pair ever requested.
        /// </summary>
        private static Dictionary<string, object> cache = new Dictionary<string, object>();
        public static object GetPropertyValue(this ELRANOGoodsBase main,string name)
        {
            // The key joins the type name and the property name, for example "ELRANOGoods" +
            // "GoodsName" gives "ELRANOGoodsGoodsName".
            var key=main.GetType().Name+name;
            // Dictionary is not thread-safe, so lookup, add and invoke all run under this lock;
            // concurrent callers are serialised even for cached getters.
            lock (cache)
            {
            // A hit skips the reflection lookup: the stored MethodInfo is cast back and invoked
            // with no arguments, returning value types boxed, such as an Int32 LabelPrice for
            // ELRANOGoods but a Single for ELRANOMetal.
            if(cache.ContainsKey(key))
            {
                var p = (System.Reflection.MethodInfo)cache[key];
                return p.Invoke(main,null);
            }
            // GetProperty finds public properties only; an unknown name returns null and
            // GetGetMethod then throws NullReferenceException, and a property without a public
            // getter gives a null method that fails at Invoke.
            var method=main.GetType().GetProperty(name).GetGetMethod();
            // Caching happens before the first invoke, so a getter that throws still stays in the
            // cache for later calls.
            cache.Add(key, method );
            return method.Invoke(main,null);
            }
        }
    }
}
