using System.Collections.Generic;
using ELRANO.DALInterface.DALModel;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.SearchView;

namespace ELRANO.DALInterface.ValbeRioInterface
{
    /// <summary>
    /// Storage for controlled-sales goods, keyed by goods id.
    /// </summary>
    public interface IValbeRioDAL : IDALBase
    {
        /// <summary>
        /// 控销，添加商品
        /// </summary>
        /// <param name="ids"></param>
        void AddCoreGoods(List<string> ids);


        /// <summary>
        /// 控销.删除商品
        /// </summary>
        /// <param name="ids"></param>
        void RemoveCoreGoods(List<string> ids);


        /// <summary>
        /// 修改控销商品
        /// </summary>
        /// <param name="ids"></param>
        void UpdateCoreGoods(List<valbeRioGoods> ids);


        /// <summary>
        /// 获取控销商品   
        /// </summary>
        /// <param name="saleseacg"></param>
        /// <returns></returns>
        List<ELRANOGoodsBase> GetCoreGoods(SaleSearch saleseacg);
        /// <summary>
        /// 获取上传中的商品
        /// </summary>
        /// <param name="saleseacg"></param>
        /// <returns></returns>
        List<ELRANOGoodsBase> GetUplaodingGoods(SaleSearch saleseacg);

    }
}
