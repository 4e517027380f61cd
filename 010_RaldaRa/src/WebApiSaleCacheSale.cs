/*
 * Wraps another IWebApiSale and passes sales and transfers straight through. Single-goods lookups
 * are served from the process-wide MemoryCache.Default when an entry exists. Successful lookups
 * are stored under the goods id with a one-minute sliding expiry, so an entry lasts as long as it
 * is read at least once a minute.
 */
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using static ELRANO.Model.PrisaliaEnum;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.Caching;
using PriviTra;

namespace RaldaRa
{
    /// <summary>
    /// 基于WebApiSale的缓存代理
    /// </summary>
    public class WebApiSaleCacheSale : IWebApiSale
    {
        //基于MemoryCache实现,WebApiSale的代理
        private IWebApiSale _sale;
        /// <summary>
        /// Static, so every instance shares the default cache and its entries.
        /// </summary>
        private static MemoryCache cache;
        private static object lock_ELRANOSingleGoodsResponse;

        static WebApiSaleCacheSale()
        {
            cache = MemoryCache.Default;
            lock_ELRANOSingleGoodsResponse = new object();
        }

        public WebApiSaleCacheSale(IWebApiSale sale)
        {
            _sale = sale;
        }

        public ELRANOResponse SaleGoodsListByType(IList<ELRANOSaleUnit> saleUnits, OperationType optype, string mark, string Buyer, string BuyerPhone, string accesstoken)
        {
            return _sale.SaleGoodsListByType(saleUnits, optype, mark, Buyer, BuyerPhone, accesstoken);
        }

        public ELRANOResponse TransferGoodsList(List<ELRANOSaleUnit> saleUnits, string mark, string Buyer, string BuyerPhone, int shopnumber, enumModelType modelType, string accesstoken)
        {
            return _sale.TransferGoodsList(saleUnits, mark, Buyer, BuyerPhone, shopnumber, modelType, accesstoken);
        }

        public ELRANOSingleGoodsResponse GetSingleGoods(string goodsid, enumModelType modelType, string uuid)
        {
            //先检查缓存是否有
            ELRANOSingleGoodsResponse res = new ELRANOSingleGoodsResponse();
            // The key is the goods id alone. modelType and uuid play no part, so a cached entry is
            // returned whatever values a later call passes.
            if (cache.Get(goodsid) == null)
            {
                res = _sale.GetSingleGoods(goodsid, modelType, uuid);
                // Failed lookups are returned but not stored, so the next call for that id goes to
                // the network again.
                if (res.Success)
                {
                    //超过1分钟没访问则会过期，每次访问重置时间
                    cache.Add(goodsid, res, new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.MaxValue, SlidingExpiration = TimeSpan.FromMinutes(1) });
                }
                Console.WriteLine("从网络层获取");
                return res;
            }
            else
            {
                return (ELRANOSingleGoodsResponse)cache.Get(goodsid);
            }
        }
    }
}
