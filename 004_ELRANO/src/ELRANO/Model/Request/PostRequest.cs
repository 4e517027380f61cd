using System.Collections.Generic;
using ELRANO.Model.ELRANOModelView;
using static ELRANO.Model.PrisaliaEnum;

namespace ELRANO.Model.Request
{
    /// <summary>
    /// 提交请求
    /// </summary>
    public class PostRequest: WebApiBase
    {
    }
    
    /// <summary>
    /// 执行销售请求单元
    /// </summary>
    public class SalePostRequest : WebApiBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public OperationType OpType { get; set; }
        /// <summary>
        /// 购买人姓名
        /// </summary>
        public string Buyer { get; set; }
        /// <summary>
        /// 购买人电话
        /// </summary>
        public string BuyerPhone { get; set; }
        /// <summary>
        /// 销售单备注
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// One unit per item in the sale; OpType decides what the service does with them.
        /// </summary>
        public List<ELRANOSaleUnit> SaleUnits { get; set; }
    }

    /// <summary>
    /// 转店销售请求
    /// </summary>
    public class TransferPostRequest : WebApiBase
    {
        /// <summary>
        /// IDs of the goods moved to the shop numbered by TransferShop.
        /// </summary>
        public List<string> IDs { get; set; }
        public int TransferShop { get; set; }
        /// <summary>
        /// 购买人姓名
        /// </summary>
        public string Buyer { get; set; }
        /// <summary>
        /// 购买人电话
        /// </summary>
        public string BuyerPhone { get; set; }
        /// <summary>
        /// 销售单备注
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// Same sale unit shape as a direct sale, so a transfer also records a buyer and a sale.
        /// </summary>
        public List<ELRANOSaleUnit> SaleUnits { get; set; }
    }

    /// <summary>
    /// Carries goods plus a numeric ProcType code telling the receiver how to convert them.
    /// </summary>
    public class PostConvertData
    { 
       public List<ELRANO.Model.ELRANOModel.ELRANOGoods> Datas{get;set;}
       public int ProcType { get; set; }
    }
}
