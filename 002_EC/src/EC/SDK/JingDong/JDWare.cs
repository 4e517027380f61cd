using System;
using System.Collections.Generic;
using System.Linq;
using EC.SDK.JingDong.JingDongDbModel;
using ELRANO.Model.ELRANOModel;

namespace EC.SDK.JingDong
{
    /// <summary>A ware on JD as the upload built it: its id, category, series and SKUs.</summary>
    public class JDWare
    {
        public string wareId { get; set; }
        public string catId { get; set; }
        public elranoDbSerial prodSerial { get; set; }
        public List<JDWareSKU> skuInfos { get; set; }
    }

    public class JDWareSKU
    {
        public string wareId { get; set; }
        public string skuId { get; set; }
        public string goodsId { get; set; }
        public int skuStock { get; set; }
        public long skuPrice { get; set; }
        public elranoDbVersion prodVersion { get; set; }
        public List<jdPicture> skuImages { get; set; }
    }

    /// <summary>What a multi-SKU ware is built from: a series and one goods per version.</summary>
    public class JDWareProductCreate
    {
        public elranoDbSerial prodSerial { get; set; }
        public bool onSale { get; set; }
        public List<JDWareCreate> prodVersions { get; set; }
    }

    public class JDWareCreate
    {
        public ELRANOGoods goods { get; set; }
        public elranoDbVersion version { get; set; }
        public List<ImageData> imageData { get; set; }
        public enumProcessMethod uploadMethod { get; set; }
    }

    /// <summary>A series created in the local database, returned by IJDProductDAL.</summary>
    public class elranoProduct
    {
        public elranoDbSerial serial { get; set; }
    }

    /// <summary>How one goods of an upload list is handled.</summary>
    public enum enumProcessMethod
    {
        NewAdd,
        CREATE_NEW_PROD,
        VERSION_ADD,
        HYPERDRIVE,
        PUBLISH,
        EditSerialOnSale,
        ModifiedProdInfo,
        CancleMethod,
    }

    /// <summary>The JD level-3 categories the goods go to; the values are the JD category ids.</summary>
    public enum enumJdCategory
    {
        玉石孤品 = 6177,
        项链吊坠 = 6168,
        手镯手串 = 6169,
        戒指 = 6170,
        耳饰 = 6173,
        特殊商品 = 13217,
        挂件摆件把件 = 6175,
    }

    /// <summary>The goods styles (ELRANOGoods.GoodsStyle text); 所有 stands for no style chosen.</summary>
    public enum enumGoodsStyle
    {
        所有,
        挂件,
        耳饰,
        手镯,
        珠串,
        戒指,
        其它,
    }

    public static class JDWareHelper
    {
        /// <summary>The id of the category's 颜色 attribute, which the SKUs vary by; null when it has none.</summary>
        public static string GetColorAttr(string catid)
        {
            var colour = new jdAttribute().SelectWhere("1=1").FirstOrDefault(p => p.cid == catid && p.name == "颜色");
            return colour == null ? null : colour.aid;
        }
    }
}
