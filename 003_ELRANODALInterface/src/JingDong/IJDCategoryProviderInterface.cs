using System.Collections.Generic;

namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// Translates local category and attribute names into marketplace identifiers.
    /// </summary>
    public interface IJDCategoryProviderInterface : IDALBase
    {
        /// <summary>
        /// 根据类别名称得到它在京东的标识
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        string GetCategoryID(string categoryName);
        /// <summary>
        /// 根据类别标识和属性名得到它在京东的标识
        /// </summary>
        /// <param name="categoryID"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        string GetAttributeID(string categoryID, string attributeName);
        /// <summary>
        /// 根据类别标识、属性标识得到属性值标识
        /// </summary>
        /// <param name="categoryID"></param>
        /// <param name="attributeID"></param>
        /// <returns></returns>
        List<string> GetAttributeValueID(string categoryID, string attributeID);
    }
}
