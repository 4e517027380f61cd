using EC.SDK;
using EC.SDK.JingDong;
using EC.SDK.JingDong.JingDongDbModel;
using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using System.Collections.Generic;

namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// 京东商品数据类的接口。
    /// </summary>
    public interface IJDProductDAL : IDALBase
    {
        /// <summary>
        /// 开始数据库操作，仅调用一次
        /// </summary>
        void BeginDbProcess();
        /// <summary>
        /// 结束数据库操作，仅调用一次
        /// </summary>
        void EndDbProcess();

        /// <summary>
        /// 获取或设置类别转换提供者
        /// </summary>
        IJDCategoryProviderInterface CategoryProvider { get; set; }

        #region elranoProduct

        /// <summary>
        /// 在本地HCT数据库中创建一个系列
        /// </summary>
        /// <param name="jdcatid">该系列商品的类别标识</param>
        /// <param name="prodName">商品系列的标题</param>
        /// <param name="prodAdContent">该系列商品的广告语</param>
        /// <returns>返回所创建的商品系列对象，若返回NULL则表示创建失败。</returns>
        elranoProduct CreateELRANOProductSerial(string jdcatid, string prodName, string prodAdContent);
        #endregion

        #region elranoVersion
        /// <summary>
        /// 在本地HCT数据库中创建一个iPhone版本
        /// </summary>
        /// <param name="serialid">版本所属系列的唯一标识</param>
        /// <param name="vername">版本名称</param>
        /// <param name="veradcontent">版本广告语</param>
        /// <returns>返回所创建的iPhone版本对象，若返回NULL则表示创建失败。</returns>
        elranoDbVersion CreateELRANOProductVersion(long serialid, string vername, string veradcontent);

        /// <summary>
        /// 更新本地HCT数据库中的多个iPhone版本
        /// </summary>
        /// <param name="versions">iPhone版本对象</param>
        void UpdateVersions(List<elranoDbVersion> versions);

        /// <summary>
        /// 更新本地HCT数据库中的多个iPhone系列
        /// </summary>
        /// <param name="versions"></param>
        void UpdateSerials(List<elranoDbSerial> versions);


        /// <summary>
        /// 返回一个系列中的各个版本的销售情况
        /// </summary>
        /// <param name="serialId">该系列的标识</param>
        /// <returns>返回一个系列中的各个版本的销售情况，可能返回空列表</returns>
        List<VersionStatistic> GetSerialVersionsInfo(long serialId);

        /// <summary>
        /// 返回符合条件的iPhone系列
        /// </summary>
        /// <param name="catid">京东类别标识</param>
        /// <param name="pagesize">页面条目数</param>
        /// <param name="pagecount">返回条目的页码，0表示第一页</param>
        /// <param name="keyword">关键字</param>
        /// <returns>返回一组iPhone系列，可能返回空列表</returns>
        List<elranoDbSerial> GetSerials(string catid, int pagesize, int pagecount, string keyword = null,bool wareIsSelling=true,bool wareIsDelete=false);
        /// <summary>
        /// 返回指定系列下的iPhone版本
        /// </summary>
        /// <param name="serialid">iPhone系列标识</param>
        /// <returns>返回指定系列下的iPhone版本，可能返回空列表</returns>
        List<elranoDbVersion> GetVersionOfSerial(string catid, long serialid);

        /// <summary>
        /// 获取某个版本的实际商品信息
        /// </summary>
        /// <param name="versionid">该版本的标识</param>
        /// <param name="serialid">该版本所属系列的标识</param>
        /// <returns>返回一组商品，可能列表为空</returns>
        Dictionary<long, ELRANOGoods> GetGoodsOfVersion(List<long> versionid, long serialid);


        /// <summary>
        /// 按京东类别得到商品
        /// </summary>
        /// <param name="jdcategory">京东类别字符串</param>
        /// <param name="keywords">关键字</param>
        /// <param name="expectedPrice">价格</param>
        /// <param name="page">页码</param>
        /// <param name="pagesize">页大小</param>
        /// <returns>返回指定条件的商品列表</returns>
        List<ELRANOGoods> GetGoodsInJDCategory(string jdcategory, string keywords, string shopwords, int expectedPrice, int page, int pagesize,ECDataSource datasource=ECDataSource.ELRANO);
        #endregion

         #region 添加iPhone本地仓

        /// <summary>
        /// 添加商品集
        /// </summary>
        /// <param name="wareid">商品集ID</param>
        /// <param name="serialid">系列ID</param>
        void AddWare(string wareid, long serialid, long maxprice, long minprice,bool wareIsSelling);
        /// <summary>
        /// 添加SKU商品
        /// </summary>
        void AddSKU(string goodsid, string skuid,string wareid,int skustock, long skuprice, long versionid,long serialid);

        /// <summary>
        /// 修改SKU商品
        /// </summary>
        void UpdateSKUInfo(string skuid,string goodsid, int skustock, long skuprice);
        /// <summary>
        /// 查询SKu商品（根据versionid+serialid）
        /// </summary>
        /// <param name="versionid"></param>
        /// <param name="serialid"></param>
        jdDbSKU GetSerialSKUId(long serialid,long versionid);
        /// <summary>
        /// 查询是否已经同步过该商品
        /// </summary>
        /// <param name="serialid"></param>
        /// <returns></returns>
        jdDbSKU GetSerialWareId(long serialid);
        /// <summary>
        /// 获取京东同步到本地商品
        /// </summary>
        /// <param name="serialid"></param>
        /// <returns></returns>
        List<jdDbWare> GetWareOfSerial(List<long> serialid);
        /// <summary>
        /// 更新Ware
        /// </summary>
        /// <param name="serialid"></param>
        /// <param name="isdelete"></param>
        /// <param name="isselling"></param>
        void UpdateWareInfo(long serialid, bool isdelete, bool isselling);
        /// <summary>
        /// 删除本地SKU表中该serial下的商品
        /// </summary>
        /// <param name="serialId"></param>
        void TruncateWareInfo(long serialId);
        #endregion
    }
}
