using EC.SDK.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.SearchView;
using System.Collections.Generic;

namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// 京东商品数据类的适配器接口
    /// </summary>
    public interface IJDProductDALAdapter : IDALBase
    {
        #region ELRANO Change to JD
        /// <summary>
        /// 将HCT系统数据下架并从京东下架，然后清理本地缓存
        /// </summary>
        /// <param name="ids">商品编号列表</param>
        void ECClearLocalStore(List<string> ids, ECType ectype);

        /// <summary>
        /// Marketplace-specific variant of ECClearLocalStore, with no ECType argument.
        /// </summary>
        void JDClearLocalStore(List<string> ids);
        #endregion


        /// <summary>
        /// 获取京东侧在线商品
        /// </summary>
        /// <param name="numbber"></param>
        /// <param name="priceLow"></param>
        /// <param name="priceHigh"></param>
        /// <param name="shopNumber"></param>
        /// <param name="pagesize"></param>
        /// <param name="pagecount"></param>
        /// <param name="onShelf"></param>
        /// <param name="isDelete"></param>
        /// <returns></returns>
        List<ELRANOGoods> GetJDOnlineGoods(string numbber, int priceLow, int priceHigh, int shopNumber, int pagesize,int pagecount, bool onShelf = true, bool isDelete = false);

        /// <summary>
        /// 获取京东侧上传中的商品
        /// </summary>
        /// <param name="saleSearch"></param>
        /// <param name="ecss"></param>
        /// <returns></returns>
        List<ELRANOGoods> GetJDUploadingGoods(SaleSearch saleSearch, ECSearchClass ecss);

        /// <summary>
        /// 获取电商侧上传中的商品
        /// </summary>
        /// <param name="saleSearch"></param>
        /// <param name="ecType"></param>
        /// <param name="datasource"></param>
        /// <returns></returns>
        List<ELRANOGoods> GetECUploadingGoods(SaleSearch saleSearch, ECType ecType, ECDataSource datasource);

        /// <summary>
        /// 获取电商侧在线商品
        /// </summary>
        /// <param name="numbber"></param>
        /// <param name="priceLow"></param>
        /// <param name="priceHigh"></param>
        /// <param name="shopNumber"></param>
        /// <param name="pagesize"></param>
        /// <param name="pagecount"></param>
        /// <param name="ectype"></param>
        /// <param name="onShelf"></param>
        /// <param name="isDelete"></param>
        /// <returns></returns>
        List<ELRANOGoods> GetECOnlineGoods(string numbber, int priceLow, int priceHigh, int shopNumber, int pagesize, int pagecount, ECType ectype, bool onShelf = true, bool isDelete = false);

    }

}
