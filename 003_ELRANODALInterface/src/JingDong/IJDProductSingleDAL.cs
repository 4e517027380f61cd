namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// 京东商品数据类的接口。
    /// </summary>
    public interface IJDProductSingleDAL : IDALBase
    {
        /// <summary>
        /// 获取京东版本对象
        /// </summary>
        /// <param name="attrid">京东attributeid</param>
        /// <param name="attrvalueid">京东attribute值id</param>
        /// <returns></returns>
        EC.SDK.JingDong.JingDongDbModel.elranoDbVersion GetVersionFromJdAttrInfo(string attrid, string attrvalueid);

        /// <summary>
        /// 获取京东版本对象
        /// </summary>
        /// <param name="versionid"></param>
        /// <param name="serialid"></param>
        /// <returns></returns>
        EC.SDK.JingDong.JingDongDbModel.elranoDbVersion GetVersionFromSVId(long versionid, long serialid);
        /// <summary>
        /// 根据sku信息，获取京东对象
        /// </summary>
        /// <param name="wareid"></param>
        /// <returns></returns>
        EC.SDK.JingDong.JingDongDbModel.jdDbSKU GetSKUByWareId(string wareid);
        /// <summary>
        /// 根据sku信息，获取京东对象
        /// </summary>
        /// <param name="goodsid"></param>
        /// <returns></returns>
        EC.SDK.JingDong.JingDongDbModel.jdDbSKU GetSKUByWareGoodsId(string goodsid);

    }
}
