using System.Collections.Generic;
using static ELRANO.Model.PrisaliaEnum;

namespace ELRANO.Model.Request
{
    /// <summary>
    /// Web服务的请求基础类
    /// </summary>
    public abstract class WebApiBase
    {
        /// <summary>
        /// Protected so that only derived request types are created; each carries its payload in
        /// its own properties on top of the shared identity fields below.
        /// </summary>
        protected WebApiBase()
        {
        }
 
        /// <summary>
        /// 正在操作Model类型
        /// </summary>
        public enumModelType RequstModelType
        {
            // Tells the service which goods model the request works on.
            get;set;
        }

        /// <summary>
        /// APP端标识码
        /// </summary>
        public virtual string UUID
        {
            get;
            set;
        }

        /// <summary>
        /// 员工详情ID
        /// </summary>
        public virtual string AccessToken
        {
            // Despite the summary, this is the token string; the login response returns a value of
            // the same name, which the client sends back here.
            get;
            set;
        }

        /// <summary>
        /// 完整性校验
        /// </summary>
        public virtual string IntegrityToken 
        {
            get;
            set;
        }

        /// <summary>
        /// 其他附带数据
        /// </summary>
        public virtual object DynamicData
        {
            // Typed as object, so after a JSON round trip the receiver gets whatever shape the
            // serializer produced rather than a specific class.
            get;
            set;
        }
    }

    #region 基础格式
    /// <summary>
    /// 获取请求
    /// <remarks>
    /// 本类仅包含行为数据，实际数据应封装在派生类中
    /// </remarks>
    /// </summary>
    public class GetRequest: WebApiBase
    {
    }

    /// <summary>
    /// 电商相关请求
    /// </summary>
    public class ECBaseRequest:WebApiBase
    {
        /// <summary>
        /// Chooses which marketplace the request is sent to; every EC request below inherits it.
        /// </summary>
        public EC.SDK.Model.ECType ECType { get; set; }
    }

    /// <summary>
    /// 获取经销商请求
    /// </summary>
    public class GetAgentRequest : WebApiBase
    { }

    /// <summary>
    /// 获取上传电商请求
    /// </summary>
    public class GetECSuningPutRequest : ECBaseRequest
    {
        /// <summary>
        /// One creation parameter set per item; an empty list leaves nothing to upload.
        /// </summary>
        public List<EC.SDK.Model.CreatParameters> Params { get; set; }
    }
    /// <summary>
    /// 获取上传商品至曼怡请求
    /// </summary>
    public class GetECSyvilioPutRequest : ECBaseRequest
    {
        /// <summary>
        /// 0不上架1上架
        /// </summary>
        public bool IsSelling { get; set; }
        /// <summary>
        /// IsSelling is a bool although its summary speaks of 0 and 1; true means listed on upload.
        /// </summary>
        public List<ELRANO.SyvilioModel.SyvilioModel> Goods { get; set; }
    }
    /// <summary>
    /// 获取上传商品至京东请求
    /// </summary>
    public class GetECJdPutRequest : ECBaseRequest
    {
        public List<EC.SDK.Model.JDUploadWare> Goods { get; set; }
    }

    /// <summary>
    /// 同步苏宁商品上下架
    /// </summary>
    public class ECSuningProcessRequest:ECBaseRequest
    {
        public List<string> GoodsIds { get; set; }
        /// <summary>
        /// Applied to every ID in GoodsIds, so one request only lists or only delists.
        /// </summary>
        public EC.SDK.Model.ECProcType GoodsStatus { get; set; }
    }

    /// <summary>
    /// 获取更新电商请求
    /// </summary>
    public class GetECSuningUpdateRequest :ECBaseRequest
    {
        public string GoodsID { get; set; }
        /// <summary>
        /// Param is meant for the single item named by GoodsID.
        /// </summary>
        public EC.SDK.Model.CreatParameters Param { get; set; }
    }

   
    /// <summary>
    /// 电商订单请求
    /// </summary>
    public class GetECOrderRequest : WebApiBase
    {
        /// <summary>
        /// 电商平台
        /// </summary>
        public EC.SDK.Model.ECType ECType { get; set; }
        /// <summary>
        /// 配送状态0未发货1已发货甚至为-1全部
        /// </summary>
        public int IsDelivery { get; set; }
        /// <summary>
        /// 是否退货状态0未退货1退货甚至为-1全部
        /// </summary>
        public int IsReturn { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize { get; set; }
    }
    /// <summary>
    /// 获取电商商品信息
    /// </summary>
    public class GetECGoodsRequest : WebApiBase
    {
        /// <summary>
        /// Selects the data source; GetGoodsType then picks how goods are fetched from it.
        /// </summary>
        public EC.SDK.Model.ECDataSource ECDataSource { get; set; }
        /// <summary>
        /// 获取电商商品方式
        /// </summary>
        public EC.SDK.Model.ECGetType GetGoodsType { get; set; }
        /// <summary>
        /// 商品是否下架
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 上传状态0：未上传1：已上传2：已删除
        /// </summary>
        public EC.SDK.Model.ECProcType GoodsStatus { get; set; }
        public EC.SDK.Model.ECType ECType { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageSize{ get;set;}
        /// <summary>
        /// 当前页码数
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// Optional local filter used together with the marketplace fields above.
        /// </summary>
        public ELRANO.Model.SearchView.SaleSearch SaleSearch { get; set; }
    }

    /// <summary>
    /// 获取电商发货产品信息请求
    /// </summary>
    public class GetECDeliveryRequest : WebApiBase
    {
        public EC.SDK.Model.ECType ECType { get; set; }
        /// <summary>
        /// Each entry describes one order shipment reported to the marketplace named by ECType.
        /// </summary>
        public List<ELRANO.Model.ELRANOModel.ECOrderDelivery> Deliveries { get; set; }
    }
    /// <summary>
    /// 获取电商退货产品信息请求
    /// </summary>
    public class GetOrderRejected : WebApiBase
    {
        public EC.SDK.Model.ECType ECType { get; set; }
        public List<ELRANO.Model.ELRANOModel.ECOrderRejected> RejectedOrders { get; set; }
    }
    #endregion

    public class GetGoodsRequest : WebApiBase
    {
        public ELRANO.Model.SearchView.SaleSearch SaleSearch { get; set; }
    }

    public class GetModPriceRequest : WebApiBase
    {
        public PriceModifyType ModType { get; set; }
        /// <summary>
        /// Float discount; how it is read depends on ModType.
        /// </summary>
        public float DisCount { get; set; }
        public ELRANO.Model.SearchView.SaleSearch SaleSearch { get; set; }
    }

    public class GetNetGoodsRequest : WebApiBase
    {
        /// <summary>
        /// Uses the ELRANOGoodsSearchView filter instead of SaleSearch, even though the property
        /// is named SaleSearch.
        /// </summary>
        public ELRANO.Model.SearchView.ELRANOGoodsSearchView SaleSearch { get; set; }
    }

    /// <summary>
    /// 查询称重商品
    /// </summary>
    public class GetGoodsByWeightRequest : WebApiBase
    {
        /// <summary>
        /// Weight range filter; see WeightSearch for its defaults.
        /// </summary>
        public ELRANO.Model.SearchView.WeightSearch WeightSearch { get; set; }
    }
}
