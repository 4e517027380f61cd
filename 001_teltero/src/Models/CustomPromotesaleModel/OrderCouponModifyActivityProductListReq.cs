using System.Xml.Serialization;
using Newtonsoft.Json;
using teltero.Http;
using teltero.Utils;

namespace teltero.Models.CustomPromotesaleModel
{
    /// <summary>
    /// OrderCouponModifyActivityProductListReq Data Structure.
    /// </summary>
    public class OrderCouponModifyActivityProductListReq
    {

        /// <summary>
        /// 单品编码，最大100个
        /// </summary>
        private string ProductCode;
        /// <summary>
        /// 单品编码，最大100个
        /// </summary>
        public string productCode { get { return this.ProductCode; } set { this.ProductCode = value; } }
        /// <summary>
        /// 增删标识:OLD-说明是旧数据;DELETE-说明是要删除的数据;
        /// </summary>
        private string OperateType;
        /// <summary>
        /// 增删标识:OLD-说明是旧数据;DELETE-说明是要删除的数据;
        /// </summary>
        public string operateType { get { return this.OperateType; } set { this.OperateType = value; } }
    }
}
