using System;
using EC.SDK.Model;
using ELRANO.Model.Request;

namespace ELRANO.Model.SearchView
{
    /// <summary>
    /// 用于客户端向服务端发出商品查询的条件类
    /// </summary>
    [Serializable]
    public class SaleSearch
    {
        /// <summary>
        /// Every string property is set to "" by reflection, so filters are never null; this also
        /// reaches string properties added later and string properties of derived classes.
        /// </summary>
        public SaleSearch()
        {
            var t = GetType();
            foreach (var p in t.GetProperties())
            {
                if (p.PropertyType == typeof(string))
                {
                    p.SetValue(this, "", null);
                }
            }
            // Default range 1 to 999999999 matches almost every price, so the price filter has
            // little effect until narrowed; an item priced at 0 falls outside it.
            LowPrice = 1;
            HighPrice = 999999999;
            // Defaults to retail price, code 2.
            PriceMode = 2;
           
        }
        /// <summary>
        /// 是否电商
        /// </summary>
        public int IsECGoods { get; set; }

        /// <summary>
        /// 商品所在门店
        /// </summary>
        public int ShopNumber { get; set; }

        /// <summary>
        /// 商品状态
        /// </summary>
        public int GoodsState { get; set; }

        /// <summary>
        /// GoodsDescription
        /// </summary>
        public string KeyWords
        {
            get;
            set;
        }
        /// <summary>
        /// GoodsCertificateNumber//货号
        /// </summary>
        public string GoodsNumber
        {
            get;
            set;
        }
        /// <summary>
        /// GoodsMaterial//金属材质
        /// </summary>
        public string GoodsMaterial { get; set; }
        /// <summary>
        /// //GoodsStyle//款式
        /// </summary>
        public string GoodsStyle
        {
            get;
            set;
        }
        /// <summary>
        /// GoodsTheme//主题
        /// </summary>
        public string GoodsTheme
        {
            get;
            set;
        }
        /// <summary>
        /// GemShape//形状
        /// </summary>
        public string GemShape
        {
            get;
            set;
        }
        /// <summary>
        ///GemColor//颜色
        /// </summary>
        public string GemColor
        {
            get;
            set;
        }
        /// <summary>
        /// GemNeatness//净度
        /// </summary>
        public string GemNeatness
        {
            get;
            set;
        }
        /// <summary>
        /// GemCutGrade//切工
        /// </summary>
        public string GemCutGrade
        {
            get;
            set;
        }
        /// <summary>
        /// GemMainWeight//主石重
        /// </summary>
        public float GemMainWeight
        {
            // Float; 0 unless set.
            get;
            set;
        }
        /// <summary>
        /// 最小价格范围
        /// </summary>
        public int LowPrice
        {
            // Whole-number prices; both ends must fit in an int.
            get;
            set;
        }
        /// <summary>
        /// 最大价格范围
        /// </summary>
        public int HighPrice
        {
            get;
            set;
        }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 页索引
        /// </summary>
        public int PageIndex { get; set; }

        public ELRANO.Model.Request.enumModelType ModelType { get; set; } 
        /// <summary>
        /// 采用价格方式0标签价 1 批发价 2零售价
        /// </summary>
        public int PriceMode { get; set; }
        /// <summary>
        /// Marketplace filter; it defaults to the enum's zero value.
        /// </summary>
        public ECType PlatForm { get; set; }
        public bool IsAgent { get; set; }
        public string Agent { get; set; }
    }

    /// <summary>
    /// 称重查询条件
    /// </summary>
    public class WeightSearch
    {
       
        /// <summary>
        /// Strings default to "" as in SaleSearch; the weights keep 0, so unless set the range is 0
        /// to 0.
        /// </summary>
        public WeightSearch()
        {
            var t = GetType();
            foreach (var p in t.GetProperties())
            {
                if (p.PropertyType == typeof(string))
                {
                    p.SetValue(this, "", null);
                }
            }
        }

        //商品类别：ELRANOGoods,ELRANODiamond,ELRANOMetal
        public enumModelType ModelType { get; set; }
        /// <summary>
        /// GoodsMaterial
        /// </summary>
        public string GoodsMaterial { get; set; }
        /// <summary>
        /// GoodsStyle
        /// </summary>
        public string GoodsStyle { get; set; }
        /// <summary>
        /// GoodsTheme
        /// </summary>
        public string GoodsTheme { get; set; }

        /// <summary>
        /// 最小重量
        /// </summary>
        public float LowWeight { get; set; }
        /// <summary>
        /// 最大重量
        /// </summary>
        public float HighWeight { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// 页索引
        /// </summary>
        public int CurrentIndex { get; set; }
    }
}
