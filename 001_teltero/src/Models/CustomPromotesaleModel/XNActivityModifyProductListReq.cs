using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// XNActivityModifyProductListReq Data Structure.
    /// </summary>
    public class XNActivityModifyProductListReq
    {

        /// <summary>
        /// 批量更新的单品编码
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 批量更新的单品编码
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 需要修改的增删类型： 1-修改，2-新增，3-删除
        /// </summary>
        private string OperateFlag;
        /// <summary>
        /// 需要修改的增删类型： 1-修改，2-新增，3-删除
        /// </summary>
        public string operateFlag { get { return this.OperateFlag; } set { this.OperateFlag = value; } }
    }
}
