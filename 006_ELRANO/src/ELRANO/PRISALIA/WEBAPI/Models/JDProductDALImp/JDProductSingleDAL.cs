/*
 * Looks up one JD version or SKU row at a time and returns it as the matching
 * EC.SDK.JingDong.JingDongDbModel type, or null when no row matches. Each public method opens its
 * own jdWareDataContext, runs one query, and passes the row it found to ToVersion or ToSKU. Those
 * two methods copy the row inside the using block, before the context is disposed, so the caller
 * gets a plain object with no tie to the database context. ToVersion and ToSKU also turn a null
 * row into a null result.
 */
using System;
using System.Linq;
using JdDatabase;
using JdDatabaseModel;

namespace ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp
{
    /// <summary>
    /// Single lookups of versions and SKUs for one goods at a time (EvraLio's JD upload). Each call
    /// opens its own jdWareDataContext on DBHelper.CONNECTIONSTRING; a lookup that finds nothing
    /// returns null.
    /// </summary>
    public class JDProductSingleDAL : ELRANO.DALInterface.JingDong.IJDProductSingleDAL
    {
        public EC.SDK.JingDong.JingDongDbModel.elranoDbVersion GetVersionFromJdAttrInfo(string attrid, string attrvalueid)
        {
            try
            {
                using (var context = new jdWareDataContext(DBHelper.CONNECTIONSTRING))
                {
                    // If several rows share this attribute id and value id, FirstOrDefault returns
                    // one of them; the query sets no order, so which one is not fixed.
                    return ToVersion(context.elranoDbVersion.FirstOrDefault(p => p.jdAttrId == attrid && p.jdAttrValueId == attrvalueid));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public EC.SDK.JingDong.JingDongDbModel.elranoDbVersion GetVersionFromSVId(long versionid, long serialid)
        {
            try
            {
                using (var context = new jdWareDataContext(DBHelper.CONNECTIONSTRING))
                {
                    // SingleOrDefault throws InvalidOperationException when more than one row has
                    // this version and serial pair, and the catch rethrows it; no match gives
                    // null.
                    return ToVersion(context.elranoDbVersion.SingleOrDefault(p => p.elranoVersionId == versionid && p.elranoSerialId == serialid));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public EC.SDK.JingDong.JingDongDbModel.jdDbSKU GetSKUByWareId(string wareid)
        {
            try
            {
                using (var context = new jdWareDataContext(DBHelper.CONNECTIONSTRING))
                {
                    // If several SKU rows share this wareId, only one is returned, and with no
                    // ordering it is not fixed which.
                    return ToSKU(context.jdDbSKU.FirstOrDefault(p => p.wareId == wareid));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public EC.SDK.JingDong.JingDongDbModel.jdDbSKU GetSKUByWareGoodsId(string goodsid)
        {
            try
            {
                using (var context = new jdWareDataContext(DBHelper.CONNECTIONSTRING))
                {
                    // Same rule as GetSKUByWareId, keyed on goodsId instead: the first matching
                    // row or null.
                    return ToSKU(context.jdDbSKU.FirstOrDefault(p => p.goodsId == goodsid));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the seven version columns one by one into the SDK type; a column added on either
        /// side is not carried over unless it is also copied here.
        /// </summary>
        private static EC.SDK.JingDong.JingDongDbModel.elranoDbVersion ToVersion(elranoDbVersion item)
        {
            if (item == null)
            {
                return null;
            }
            EC.SDK.JingDong.JingDongDbModel.elranoDbVersion hs = new EC.SDK.JingDong.JingDongDbModel.elranoDbVersion();
            hs.adContent = item.adContent;
            hs.elranoSerialId = item.elranoSerialId;
            hs.elranoVersionId = item.elranoVersionId;
            hs.jdAttrId = item.jdAttrId;
            hs.jdAttrValueId = item.jdAttrValueId;
            hs.jdCatId = item.jdCatId;
            hs.verName = item.verName;
            return hs;
        }

        /// <summary>
        /// Copies the seven SKU columns one by one, including skuStock and skuPrice; a column
        /// missing from this list stays at its default in the result.
        /// </summary>
        private static EC.SDK.JingDong.JingDongDbModel.jdDbSKU ToSKU(jdDbSKU item)
        {
            if (item == null)
            {
                return null;
            }
            EC.SDK.JingDong.JingDongDbModel.jdDbSKU res = new EC.SDK.JingDong.JingDongDbModel.jdDbSKU();
            res.goodsId = item.goodsId;
            res.skuId = item.skuId;
            res.wareId = item.wareId;
            res.skuStock = item.skuStock;
            res.skuPrice = item.skuPrice;
            res.elranoVersionId = item.elranoVersionId;
            res.elranoSerialId = item.elranoSerialId;
            return res;
        }
    }
}
