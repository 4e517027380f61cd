/*
 * Defines the response envelopes the service returns. ELRANOResponse carries an error code, a
 * success flag and a message, and every other class here derives from it and adds one payload.
 * Most payloads are plain lists or values. HCTECOrderResponse and ELRANOSingleGoodsResponse
 * instead keep JSON text, turn it into objects the first time they are asked, and cache the result
 * in a private field so later calls return the same instance. ELRANOGetGoodsListResponse converts
 * its view list into goods objects on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.Request;
using ELRANO.Model.Share;
using Newtonsoft.Json;
using ELRANO.Model.Statistic;

namespace ELRANO.Model.Response
{
    /// <summary>
    /// 响应基础类
    /// </summary>
    public class ELRANOResponse 
    {
        /// <summary>
        /// A new response starts as a failure with a placeholder message, so a handler that returns
        /// without setting Success reports failure.
        /// </summary>
        public ELRANOResponse()
        {
            Success = false;
            Message = "默认信息";
        }

        

        #region ELRANOResponse Members
        /// <summary>
        /// 错误码
        /// </summary>
        public enumErrorCode ErrorCode { get; set; }

        /// <summary>
        /// 响应事务是否成功完成,默认为false
        /// </summary>
        public bool Success
        {
            get { return success; }
            set
            {
                success = value;
            }
        }

        /// <summary>
        /// 响应消息
        /// </summary>
        public string Message { get; set; }
        #endregion

        #region Private attribute
        /// <summary>
        /// Backing store for Success. The setter only assigns it, so changing Success has no other
        /// effect, and the constructor sets it to false explicitly.
        /// </summary>
        private bool success;
        #endregion


    }

    /// <summary>
    /// 经销商信息响应类
    /// </summary>
    public class ELRANOAgentResponse : ELRANOResponse
    {
        public List<string> Agents { get; set; }
    }

    /// <summary>
    /// 积分记录信息响应类
    /// </summary>
    public class ELRANOScoreResponse : ELRANOResponse
    {
        public int ScoreLeft { get; set; }
        public List<ELRANO.Model.ELRANOModel.ELRANOScoreRecord> Scores { get; set; }
        public int SystemGift { get; set; }
        public int AllPay { get; set; }
    }

    /// <summary>
    /// 平台交互响应
    /// </summary>
    public class HCTECResponse : ELRANOResponse
    {
        /// <summary>
        /// All three lists start empty rather than null, so code that builds the response can add
        /// IDs straight away without creating the lists first.
        /// </summary>
        public HCTECResponse()
        {
            SuccessList = new List<string>();
            DbFailedList = new List<string>();
            ECFailedList = new List<string>();
        }

        /// <summary>
        /// 交互成功列表
        /// </summary>
        public List<string> SuccessList { get; set; }
        /// <summary>
        /// 交互数据库失败列表
        /// </summary>
        public List<string> DbFailedList { get; set; }
        /// <summary>
        /// 电商交互失败列表
        /// </summary>
        public List<string> ECFailedList { get; set; }

    }

    /// <summary>
    /// 电商订单响应类
    /// </summary>
    public class HCTECOrderResponse : ELRANOResponse
    {
        /// <summary>
        /// Cache for Orders(). It stays null until the first call and then holds the built list for
        /// the life of the response.
        /// </summary>
        private List<ELRANO.Model.ELRANOModel.HCTECOrder> orders;
        /// <summary>
        /// The lock object is static, so one lock is shared by every HCTECOrderResponse instance.
        /// Only a call that finds its cache still null takes it.
        /// </summary>
        public static object obj = new object();

        /// <summary>
        /// A JSON array of order headers (HCTECOrderIndex). The next property is a JSON array of
        /// line items (HCTECOrderSubItemIndex), and Orders() joins the two on OrderNo.
        /// </summary>
        public string JsonOrders { get; set; }
        public string JsonOrderItems { get; set; }

        /// <summary>
        /// Builds the order list once using double-checked locking. The outer null test skips the
        /// lock after the first build, and the inner one stops a thread that waited on the lock
        /// from building the list again. Changing JsonOrders or JsonOrderItems after the first call
        /// does not change the returned list.
        /// </summary>
        public List<ELRANO.Model.ELRANOModel.HCTECOrder> Orders()
        {
            if (orders == null)
            {
                lock (obj)
                {
                    if (orders == null)
                    {
                        // The cache is assigned before any parsing, so every early return and the
                        // catch below leave an empty or partly filled list cached. Orders()
                        // therefore never returns null.
                        orders = new List<ELRANO.Model.ELRANOModel.HCTECOrder>();
                        try
                        {
                            // If either JSON string is null, empty or whitespace, the result is an
                            // empty list, even when the other string holds data.
                            if (string.IsNullOrWhiteSpace(JsonOrders)) return orders;
                            if (string.IsNullOrWhiteSpace(JsonOrderItems)) return orders;
                            List<ELRANO.Model.ELRANOModel.HCTECOrderIndex> tmpOrders = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ELRANO.Model.ELRANOModel.HCTECOrderIndex>>(JsonOrders);
                            // Json.NET returns null for the JSON text null. Replacing that with an
                            // empty list keeps the loops below from dereferencing null.
                            if (tmpOrders == null)
                            {
                                tmpOrders = new List<ELRANO.Model.ELRANOModel.HCTECOrderIndex>();
                            }
                            List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex> tmpItem = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>>(JsonOrderItems);
                            if (tmpItem == null)
                            {
                                tmpItem = new List<ELRANO.Model.ELRANOModel.HCTECOrderSubItemIndex>();
                            }

                            // Groups line items by OrderNo, so each key appears once and
                            // SingleOrDefault below finds at most one group. Example: items A1 and
                            // A2 with OrderNo A and B1 with B give group A with 2 items and group
                            // B with 1. The query is deferred, so it is evaluated again over
                            // tmpItem for each order.
                            var grouped = from p in tmpItem
                                          group p by p.OrderNo;
                            foreach (var item in tmpOrders)
                            {
                                var o = new ELRANO.Model.ELRANOModel.HCTECOrder { Order = item };
                                var items = grouped.SingleOrDefault(p => p.Key == item.OrderNo);
                                // An order is added only when at least one line item shares its
                                // OrderNo. A header with no matching items is left out of the
                                // result.
                                if (items != null)
                                {
                                    o.OrderSubItem = items.ToList();
                                    orders.Add(o);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any exception, such as malformed JSON, ends the build. Orders added
                            // before the exception stay in the cached list and are returned.
                            return orders;
                        }
                    }
                }
            }
            return orders;
        }
    }
    
    
    /// <summary>
    /// 获取商品列表响应类
    /// </summary>
    public class ELRANOGetGoodsListResponse : ELRANOResponse
    {
        public List<ELRANOModelView.ELRANOGoodsView> Goods { get; set; }

        /// <summary>
        /// Returns null when Goods is null and an empty list when Goods is empty. Otherwise each
        /// view is converted by its own ConvertToELRANOGoods and returned as ELRANOGoodsBase, in
        /// the same order.
        /// </summary>
        public List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> ConvertToGoodsList()
        {
            if (Goods == null) return null;
            return Goods.Select<ELRANOModelView.ELRANOGoodsView, ELRANO.Model.ELRANOModel.ELRANOGoodsBase>(p => p.ConvertToELRANOGoods()).ToList();
        }
       
    }
    

    /// <summary>
    /// 获取商品属性响应类
    /// </summary>
    public class ELRANOGetGoodsPropertyResponse : ELRANOResponse
    {
        public ELRANO.Model.Share.GemProperty GoodsProperty { get; set; }
        public string GoodsPropertyJson { get; set; }
    }

    /// <summary>
    /// 获取联盟列表响应
    /// </summary>
    public class ELRANOGetLeaguesResponse : ELRANOResponse
    {
        public List<League.LeagueContactInfoView> Leagues{ get; set; }
    }

    /// <summary>
    /// 商品统计查询响应
    /// </summary>
    public class ELRANOStockStatisticResponse : ELRANOResponse
    {
        public List<GoodsStatistic> StockStatistic { get; set; }
    }
    public class ELRANOEmpSaleStatisticResponse : ELRANOResponse
    {
        public List<EmpSaleSatistic> SaleStatistic { get; set; }
    }
    public class ELRANOEmpSaleRecordResponse : ELRANOResponse
    {
        public List<EmpSaleRecord> Records { get; set; }
    }
    public class ELRANOOpearationRecordResponse : ELRANOResponse
    {
        public List<ELRANO.Model.ELRANOModel.ELRANOOperationRecord> Records { get; set; }
    }
    public class ELRANOSaleOpRecordResponse : ELRANOResponse
    {
        public List<ELRANO.Model.ELRANOModelView.SaleOpRecord> Records { get; set; }
    }
    public class ELRANOSaleStatisticResponse : ELRANOResponse
    {
        public List<SaleSatistic> SaleStatistic { get; set; }
    }
    public class ELRANOGoodsStockResponse : ELRANOResponse
    {
        public int StockCount { get; set; }
        public int StockLendCount { get; set; }
        public int StockSaleCount { get; set; }
        public int StockAvialiableCount { get; set; }
    }
    /// <summary>
    /// 商品库存详细统计
    /// </summary>
    public class ELRANOGoodsStockInfoResponse : ELRANOResponse
    {
        public List<ELRANO.Model.Sale.GoodsStockInfo> StockInfo { get; set; }
    }

    /// <summary>
    /// 获取用户列表响应类
    /// </summary>
    public class ELRANOUserResponse : ELRANOResponse
    {
        public List<ELRANO.Model.ELRANOModel.ELRANOLoginUser> User { get; set; }
    }
    /// <summary>
    /// 登录响应类
    /// </summary>
    public class ELRANOLoginResponse : ELRANOResponse
    {
        public string AccessToken { get; set; }
        public int NumOfToday { get; set; }
        public ELRANO.Model.ELRANOModel.ELRANOAccountInfo AccountInfo { get; set; }
        public DateTime ServerTime { get; set; }
    }

    /// <summary>
    /// 获取商品详细记录的响应类
    /// </summary>
    public class ELRANOSingleGoodsResponse : ELRANOResponse
    {
        /// <summary>
        /// Per-type caches for GetGoodsByType. Each one is filled from JsonData the first time its
        /// type is requested.
        /// </summary>
        private ELRANO.Model.ELRANOModel.ELRANOGoods goods;
        private ELRANO.Model.ELRANOModel.ELRANODiamond diamond;
        private ELRANO.Model.ELRANOModel.ELRANOMetal metal;

        public string JsonData
        {
            get;set;
        }

        /// <summary>
        /// 根据商品类型得到具体的商品对象
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ELRANO.Model.ELRANOModel.ELRANOGoodsBase GetGoodsByType(ELRANO.Model.Request.enumModelType type)
        {
            // Each branch creates its object, passes it by ref with JsonData to
            // ELRANOGoodsBase.LoadFromJson, and keeps it. A second call for the same type returns
            // that instance without parsing again, and the same JsonData is parsed as whichever
            // type is asked for.
            switch(type)
            {
                case ELRANO.Model.Request.enumModelType.ELRANOGoods:
                    if (goods == null)
                    {
                        goods = new ELRANO.Model.ELRANOModel.ELRANOGoods();
                        ELRANO.Model.ELRANOModel.ELRANOGoodsBase.LoadFromJson<ELRANO.Model.ELRANOModel.ELRANOGoods>(ref goods, JsonData);
                    }
                    return goods;
                case ELRANO.Model.Request.enumModelType.ELRANODiamond:
                    if (diamond == null)
                    {
                        diamond = new ELRANO.Model.ELRANOModel.ELRANODiamond();
                        ELRANO.Model.ELRANOModel.ELRANOGoodsBase.LoadFromJson<ELRANO.Model.ELRANOModel.ELRANODiamond>(ref diamond, JsonData);
                    }
                    return diamond;
                case ELRANO.Model.Request.enumModelType.ELRANOMetal:
                    if (metal == null)
                    {
                        metal = new ELRANO.Model.ELRANOModel.ELRANOMetal();
                        ELRANO.Model.ELRANOModel.ELRANOGoodsBase.LoadFromJson<ELRANO.Model.ELRANOModel.ELRANOMetal>(ref metal, JsonData);
                    }
                    return metal;
            }
            // Any enumModelType other than ELRANOGoods, ELRANODiamond or ELRANOMetal gives null.
            return null;

        }

    }

    /// <summary>
    /// 获取商号信息响应
    /// </summary>
    public class ELRANOContactInfoResponse : ELRANOResponse
    {
        public ELRANO.Model.Share.ContactInfo ContactInfo { get; set; }
    }

}
