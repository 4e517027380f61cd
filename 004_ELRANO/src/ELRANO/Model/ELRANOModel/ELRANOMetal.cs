/*
 * Metal goods entity: identity and numbering, weight and dimensions as Single, four separate stock
 * counters, Single prices and costs, picture and video markers, and an update diff.
 * getUpdateFileds compares this instance with a stored copy of the same type and returns only
 * changed columns as name-to-text pairs, and ModelType returns a fixed enum member for it.
 * Auto-properties hold every value with no checks.
 */
using System;
using System.Collections.Generic;
using ELRANO.Model.Request;

namespace ELRANO.Model.ELRANOModel
{
	/// <summary>
	/// ELRANOMetal object for NHibernate mapped table 'Metal'.
	/// </summary>
    [Serializable()] 
	public class ELRANOMetal : ELRANOGoodsBase
	{
        /// <summary>
        /// Unlike ELRANOGoods, this constructor sets no dates, so StockDate and OperationDate
        /// stay DateTime.MinValue until assigned.
        /// </summary>
        public ELRANOMetal()
        {
        }

		#region Member Variables
        ///全局ID
        public virtual string ID
        {
            get;set;
        }
        ///货品编号(这个是我们自己编的编号)
        public virtual string GoodsNumber
        {
            get;set;
        }
        ///编号(这个是对方50000开始生成的)
        public virtual Int32 GoodsShopNumber
        {
            // An Int32, while GoodsNumber above is a string, so the two numbering schemes are
            // separate fields and neither is compared by getUpdateFileds.
            get; set;
        }

        /// ///材质
        public virtual string GoodsMaterial
        {
            get; set;
        }
        ///材质种类
        public virtual string GoodsStyle
        {
            get; set;
        }

        ///货品重量
        public virtual Single GoodsWeight
        {
            get; set;
        }
        ///剩余库存数量
        public virtual Int32 StockAvialiableCount
        {
            // The four stock counters are independent Int32 values; nothing here derives the
            // available count from total, lent and consigned counts, so callers must keep them
            // consistent.
            get; set;
        }
        ///库存数量
        public virtual Int32 StockCount
        {
            get; set;
        }
        ///借出库存数量
        public virtual Int32 StockLendCount
        {
            get; set;
        }
        ///代销库存数量
        public virtual Int32 StockSaleCount
        {
            get; set;
        }
        ///库存操作人
        public virtual string StockPerson
        {
            get; set;
        }
        ///入库日期
        public virtual DateTime StockDate
        {
            get; set;
        }

        /// <summary>
        /// 货品排序
        /// </summary>
        public virtual Int32 GoodsSort
        {
            get;
            set;
        }


        public virtual string GoodsCerNumber
        {
            get;set;
        }

        /// /货品描述
        public virtual string GoodsName
        { get; set; }
        /// <summary>
        /// Sharing flag as an Int32; when it changes, getUpdateFileds reports it as its integer
        /// text, for example 1 becomes "1".
        /// </summary>
        public virtual Int32 GoodsIsShare
        { get; set; }
        ///货品描述
        public virtual string GoodsDescription
        { get; set; }

        //系统收购单价
        public virtual Single BuyPrice
        {
            get; set;
        }
        // /系统分享单价
        public virtual Single SharePrice
        {
            get; set;
        }
        public virtual Single LabelPrice
        { get; set; }
        //手工成本
        public virtual Single ProcessCost
        { get; set; }
        //货源
        public virtual Int32 Source
        { get; set; }
        //货源人
        public virtual string SourcePerson
        { get; set; }
        /// <summary>
        /// PriceType is an Int32 code with no values defined here; a change is reported as its
        /// integer text.
        /// </summary>
        public virtual Int32 PriceType
        {
            get;
            set;
        }


        public virtual Single GoodsHeight //高度
        {
            get;set;
        }

        public virtual Single GoodsLength //长度
        {
            get; set;
        }
        public virtual Single GoodsWidth //宽度
        {
            get; set;
        }
        public virtual Int32 GoodsRing //环号
        {
            get; set;
        }


        /// <summary>
        /// Picture names are one string, compared as a whole by getUpdateFileds, so any edit to the
        /// list reports the full new string.
        /// </summary>
        public virtual string PicNames//图片存放名字
        {
            get; set;
        }


        public virtual Int32 IsVideo //是否有视频
        {
            get;set;
        }


        /// <summary>
        /// Because getUpdateFileds compares this date, stamping a new time on an otherwise
        /// unchanged item still yields one entry.
        /// </summary>
        public virtual DateTime OperationDate
        { get; set; }



		#endregion
        /// <summary>
        /// Returns only the changed columns as name to new text value. olds must be a
        /// ELRANOMetal. The label price is reported under the key "LablePrice". Unlike
        /// ELRANOGoods, this also compares GoodsSort and OperationDate. Stock counts,
        /// GoodsMaterial and GoodsStyle are never compared.
        /// </summary>
        protected override Dictionary<string, string> getUpdateFileds(ELRANOGoodsBase olds)
        {
            // as yields null for a null argument or any other ELRANOGoodsBase subtype, and the
            // first comparison below then throws NullReferenceException.
            ELRANOMetal oldGoods = olds as ELRANOMetal ;
            // Every check below adds a different key, so Dictionary.Add never meets a duplicate
            // within one call.
            var fileds = new Dictionary<string, string>();
            if (oldGoods.GoodsName != this.GoodsName)
            {
                fileds.Add("GoodsName", this.GoodsName);
            }
            if (oldGoods.GoodsIsShare != this.GoodsIsShare)
            {
                fileds.Add("GoodsIsShare", this.GoodsIsShare.ToString());
            }
            if (oldGoods.GoodsDescription != this.GoodsDescription)
            {
                fileds.Add("GoodsDescription", this.GoodsDescription);
            }
            if (oldGoods.GoodsCerNumber != this.GoodsCerNumber)
            {
                fileds.Add("GoodsCerNumber", this.GoodsCerNumber);
            }
            // Single values compare exactly: 2.5 against 2.5 adds nothing, while 2.5 against
            // 2.4999 adds an entry; ToString uses the current culture, so the text may use a comma
            // as decimal separator.
            if (oldGoods.GoodsWeight != this.GoodsWeight)
            {
                fileds.Add("GoodsWeight", this.GoodsWeight.ToString());
            }
            if (oldGoods.BuyPrice != this.BuyPrice)
            {
                fileds.Add("BuyPrice", this.BuyPrice.ToString());
            }
            if (oldGoods.SharePrice != this.SharePrice)
            {
                fileds.Add("SharePrice", this.SharePrice.ToString());
            }
            if (oldGoods.LabelPrice != this.LabelPrice)
            {
                fileds.Add("LablePrice", this.LabelPrice.ToString());
            }
            if (oldGoods.ProcessCost != this.ProcessCost)
            {
                fileds.Add("ProcessCost", this.ProcessCost.ToString());
            }
            if (oldGoods.PriceType != this.PriceType)
            {
                fileds.Add("PriceType", this.PriceType.ToString());
            }
            if (oldGoods.GoodsHeight != this.GoodsHeight)
            {
                fileds.Add("GoodsHeight", this.GoodsHeight.ToString());
            }
            if (oldGoods.GoodsLength != this.GoodsLength)
            {
                fileds.Add("GoodsLength", this.GoodsLength.ToString());
            }
            if (oldGoods.GoodsWidth != this.GoodsWidth)
            {
                fileds.Add("GoodsWidth", this.GoodsWidth.ToString());
            }
            if (oldGoods.GoodsRing != this.GoodsRing)
            {
                fileds.Add("GoodsRing", this.GoodsRing.ToString());
            }
            if (oldGoods.PicNames != this.PicNames)
            {
                fileds.Add("PicNames", this.PicNames);
            }
            if (oldGoods.IsVideo != this.IsVideo)
            {
                fileds.Add("IsVideo", this.IsVideo.ToString());
            }
            if (oldGoods.GoodsSort != this.GoodsSort)
            {
                fileds.Add("GoodsSort", this.GoodsSort.ToString());
            }
            // DateTime compares to the tick, but ToString() uses the culture's general format
            // without milliseconds, so two dates differing only in milliseconds give an entry
            // whose text looks unchanged.
            if (oldGoods.OperationDate != this.OperationDate)
            {
                fileds.Add("OperationDate", this.OperationDate.ToString());
            }
            if (oldGoods.Source != this.Source)
            {
                fileds.Add("Source", this.Source.ToString());
            }
            if (oldGoods.SourcePerson != this.SourcePerson)
            {
                fileds.Add("SourcePerson", this.SourcePerson);
            }
            // An empty dictionary means no compared column differs; keys follow property names
            // except the label price key.
            return fileds;
        }

        /// <summary>
        /// Tells callers handling ELRANOGoodsBase which concrete goods type this is.
        /// </summary>
        public override enumModelType ModelType()
        {
            // Always returns the ELRANOMetal member, whatever the instance's field values.
            return enumModelType.ELRANOMetal;
        }
	}
}
