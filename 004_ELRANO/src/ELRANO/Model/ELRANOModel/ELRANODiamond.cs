/*
 * Represents one diamond stock item and computes which of its editable fields differ from an older
 * copy. Callers use the base GetUpdateFileds, which rejects a null or differently typed old copy
 * and then calls getUpdateFileds here; that compares field by field and records each changed value
 * as a string. Fields such as ID, GoodsNumber, GoodsMaterial, GoodsStyle, the weights and the
 * Stock counts, person and date are not compared, so changes to them never appear in the result.
 */
using ELRANO.Model.Request;

using System;
using System.Collections.Generic;

namespace ELRANO.Model.ELRANOModel
{
    [Serializable]
    public class ELRANODiamond : ELRANOGoodsBase
    {
        /// <summary>
        /// The base constructor has already set every string property to an empty string and every
        /// DateTime to the current time, so a new diamond starts with no null text.
        /// </summary>
        public ELRANODiamond()
        { 
        }
        #region DiamondInfo

        /// <summary>
        /// Returned by ELRANOGoodsBase.GetID for this type.
        /// </summary>
        public virtual string ID { get; set; }
        public virtual string GoodsNumber { get; set; }
        public virtual int GoodsShopNumber { get; set; }
        public virtual string GoodsMaterial { get; set; }
        public virtual string GoodsStyle { get; set; }
        public virtual string GoodsMainMetal { get; set; }
        public virtual string MateGem { get; set; }
        public virtual string GemShape { get; set; }
        public virtual float MateGemWeight { get; set; }
        public virtual float MetalWeight { get; set; }
        public virtual float MainGemWeight { get; set; }
        public virtual string StockPerson { get; set; }
        public virtual DateTime StockDate { get; set; }
        public virtual int GoodsSort { get; set; }
        public virtual string GoodsCerNumber { get; set; }
        public virtual int StockAvialiableCount { get; set; }
        public virtual int StockCount { get; set; }
        public virtual int StockLendCount { get; set; }
        public virtual int StockSaleCount { get; set; }
        public virtual float BuyPrice { get; set; }
        public virtual float SharePrice { get; set; }
        public virtual float LabelPrice { get; set; }
        public virtual int GoodsRing { get; set; }
        public virtual string GoodsName { get; set; }
        public virtual int GoodsIsShare { get; set; }
        public virtual string GoodsDescription { get; set; }
        public virtual int Source { get; set; }
        public virtual string SourcePerson { get; set; }
        public virtual string GemColor { get; set; }
        public virtual string GemNeatness { get; set; }
        public virtual string GemFRSValue { get; set; }
        public virtual string GemCutGrade { get; set; }

        public virtual string GemSymmetric { get; set; }
        public virtual string GemPolishing { get; set; }
        /// <summary>
        /// Returned by ELRANOGoodsBase.GetImgs for this type.
        /// </summary>
        public virtual string PicNames { get; set; }
        public virtual int IsVideo { get; set; }
        public virtual DateTime OperationDate { get; set; }


        #endregion



        /// <summary>
        /// Builds a map from field key to new value as a string, holding only the listed fields
        /// whose value here differs from olds; an unchanged object yields an empty map.
        /// </summary>
        protected override Dictionary<string, string> getUpdateFileds(ELRANOGoodsBase olds)
        {
            // The cast relies on GetUpdateFileds having checked that both objects share the exact
            // type; called directly with another type, oldvalue is null and the first comparison
            // throws NullReferenceException.
            var oldvalue = olds as ELRANODiamond;
            var ds = new Dictionary<string, string>();

            if (oldvalue.GoodsName != GoodsName)
            {
                // A text field cleared to null is reported with a null value.
                ds.Add("GoodsName", GoodsName);
            }
            if (oldvalue.GoodsIsShare != GoodsIsShare)
            {
                ds.Add("GoodsIsShare", GoodsIsShare.ToString());
            }
            if (oldvalue.GoodsDescription != GoodsDescription)
            {
                ds.Add("GoodsDescription", GoodsDescription);
            }
            if (oldvalue.GoodsCerNumber != GoodsCerNumber)
            {
                ds.Add("GoodsCerNumber", GoodsCerNumber);
            }
            // Floats are compared exactly, so any difference, however small, is reported; ToString
            // formats the value with the current culture.
            if (oldvalue.BuyPrice != BuyPrice)
            {
                ds.Add("BuyPrice", BuyPrice.ToString());
            }
            if (oldvalue.SharePrice != SharePrice)
            {
                ds.Add("SharePrice", SharePrice.ToString());
            }
            if (oldvalue.LabelPrice != LabelPrice)
            {
                // The key here is LablePrice rather than the property name, so readers of the map
                // must look it up under that spelling.
                ds.Add("LablePrice", LabelPrice.ToString());
            }
            if (oldvalue.GoodsRing != GoodsRing)
            {
                ds.Add("GoodsRing", GoodsRing.ToString());
            }
            if (oldvalue.GemColor != GemColor)
            {
                ds.Add("GemColor", GemColor);
            }
            if (oldvalue.GemNeatness != GemNeatness)
            {
                ds.Add("GemNeatness", GemNeatness);
            }
            if (oldvalue.GemFRSValue != GemFRSValue)
            {
                ds.Add("GemFRSValue", GemFRSValue);
            }
            if (oldvalue.GemCutGrade != GemCutGrade)
            {
                ds.Add("GemCutGrade", GemCutGrade);
            }

            if (oldvalue.GemSymmetric != GemSymmetric)
            {
                ds.Add("GemSymmetric", GemSymmetric);
            }
            if (oldvalue.GemPolishing != GemPolishing)
            {
                ds.Add("GemPolishing", GemPolishing);
            }
            if (oldvalue.PicNames != PicNames)
            {
                ds.Add("PicNames", PicNames);
            }
            if (oldvalue.IsVideo != IsVideo)
            {
                ds.Add("IsVideo", IsVideo.ToString());
            }
            if (oldvalue.GoodsSort != GoodsSort)
            {
                ds.Add("GoodsSort", GoodsSort.ToString());
            }
            // DateTime comparison includes ticks, so two times within the same second still count
            // as a change.
            if (oldvalue.OperationDate != OperationDate)
            {
                ds.Add("OperationDate", OperationDate.ToString());
            }
            if (oldvalue.Source != Source)
            {
                ds.Add("Source", Source.ToString());
            }
            if (oldvalue.SourcePerson != SourcePerson)
            {
                ds.Add("SourcePerson", SourcePerson);
            }
            return ds;
        }

        /// <summary>
        /// Lets LoadFromJson pick ELRANODiamond as the deserialization target.
        /// </summary>
        public override enumModelType ModelType()
        {
            return enumModelType.ELRANODiamond;

        }
    }
}
