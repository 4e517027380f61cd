/*
 * Plain property rows for the marketplace listing data: series, versions, wares and SKUs, with no
 * behavior of their own. The rows link by id: a version names its series through elranoSerialId, a
 * ware names its series through serialId, and an SKU names its ware through wareId and its version
 * and series through elranoVersionId and elranoSerialId. Ids on the marketplace side are strings,
 * while the in-house ids are longs.
 */
namespace EC.SDK.JingDong.JingDongDbModel
{
    /// <summary>
    /// A series row; elranoSerialId is the key that versions, wares and SKUs use to point back to
    /// it.
    /// </summary>
    public class elranoDbSerial
    {
        public long elranoSerialId
        {
            get;
            set;
        }
        public string elranoProdName
        {
            get;
            set;
        }
        public string adContent
        {
            get;
            set;
        }
        public string jdCatId
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A version within a series, joined by elranoSerialId; jdAttrId and jdAttrValueId hold the
    /// marketplace attribute pair for this version.
    /// </summary>
    public class elranoDbVersion
    {
        public string adContent
        {
            get;
            set;
        }
        public long elranoVersionId
        {
            get;
            set;
        }
        public long elranoSerialId
        {
            get;
            set;
        }
        public string verName
        {
            get;
            set;
        }
        public string jdAttrId
        {
            get;
            set;
        }
        public string jdAttrValueId
        {
            get;
            set;
        }
        public string jdCatId
        {
            get;
            set;
        }
    }
    /// <summary>
    /// A ware row; wareId is the key SKUs refer to, and serialId ties the ware to a series row.
    /// </summary>
    public class jdDbWare
    {
        public string wareId
        {
            get;
            set;
        }
        public long serialId
        {
            get;
            set;
        }
        public long warePriceMin
        {
            get;
            set;
        }
        public long warePriceMax
        {
            get;
            set;
        }
        public bool wareIsSelling
        {
            get;
            set;
        }
        public bool wareIsDelete
        {
            get;
            set;
        }
    }
    /// <summary>
    /// An SKU row that sits under a ware and names the version and series it was built from.
    /// </summary>
    public class jdDbSKU
    {
        public string goodsId
        {
            get;
            set;
        }

        public string skuId
        {
            get;
            set;
        }

        public string wareId
        {
            get;
            set;
        }

        public int skuStock
        {
            get;
            set;
        }
        public long skuPrice
        {
            get;
            set;
        }
        public long elranoVersionId
        {
            get;
            set;
        }

        public long elranoSerialId
        {
            get;
            set;
        }
    }
}
