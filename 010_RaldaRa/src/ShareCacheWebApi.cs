/*
 * Wraps another IShareWebApi and keeps its successful responses in the process-wide
 * MemoryCache.Default, which all instances share through the static field. Each cached method
 * builds a string key and returns the stored object on a hit. On a miss it calls the wrapped API
 * and stores the result with an absolute expiry only when Success is true. Owner lookups bypass
 * the cache.
 */
using ELRANO.Model;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using System;
using System.Runtime.Caching;

namespace RaldaRa
{
    /// <summary>
    /// 网络接口缓存共享层
    /// </summary>
    public class ShareCacheWebApi : IShareWebApi
    {
        private static MemoryCache cache; //缓存实例
        private IShareWebApi _webapi;
        private static object synObj;

        static ShareCacheWebApi()
        {
            cache = MemoryCache.Default;
            synObj = new object();
        }

        public ShareCacheWebApi(IShareWebApi webapi)
        {
            _webapi = webapi;
        }

        public ELRANOGetGoodsListResponse ShareSearch(ELRANOGoodsSearchView searchview, string accesstoken)
        {
            // The key is the MD5 of the search view's JSON, so identical criteria, page index
            // included, share one entry; the access token is not in the key.
            string key = PrisaliaWebAPI.CalcMD5(searchview.GetJsonData());

            Console.Write("检查缓存页码{0}是否有缓存数据,md5:{1}", searchview.PageIndex, key);
            ELRANOGetGoodsListResponse res = (ELRANOGetGoodsListResponse)cache.Get(key);
            if (res == null)//如果为空则需要缓存
            {
                ELRANOGetGoodsListResponse rsp = _webapi.ShareSearch(searchview, accesstoken);
                // Failed responses are returned but not stored, so the next call retries; if two
                // misses race, Add keeps the first entry.
                if (rsp.Success) cache.Add(key, rsp, new CacheItemPolicy() { AbsoluteExpiration = new DateTimeOffset(DateTime.Now.AddMinutes(1)) });
                res = rsp;
            }
            else
            {
                Console.WriteLine("从缓存中获取{0}", DateTime.Now);
            }
            return res;
        }

        public ELRANOContactInfoResponse ShareShowContactInfo(string goodsid, enumModelType modelType, int shareprice, string accesstoken)
        {
            // Only the first six characters of the id form the key, so ids with that prefix share
            // one entry; ids shorter than six characters make Substring throw.
            string key = goodsid.Substring(0, 6) + "识货宝-联系方式";
            ELRANOContactInfoResponse value = (ELRANOContactInfoResponse)cache.Get(key);
            if (value == null)
            {
                ELRANOContactInfoResponse rsp = _webapi.ShareShowContactInfo(goodsid, modelType, shareprice, accesstoken);
                if (rsp.Success) cache.Add(key, rsp, new CacheItemPolicy() { AbsoluteExpiration = new DateTimeOffset(DateTime.Now.AddMinutes(5)) });
                value = rsp;
            }
            else
            {
                Console.WriteLine("从缓存中获取{0}", DateTime.Now);
            }
            return value;
        }

        public ELRANOGetGoodsPropertyResponse ShareGetGoodsProperty(string goodsid, enumModelType modelType, string accesstoken)
        {
            // The full goods id is the key here, and entries last five minutes.
            string key = goodsid + "识货宝-商品参数";
            ELRANOGetGoodsPropertyResponse value = (ELRANOGetGoodsPropertyResponse)cache.Get(key);
            if (value == null)
            {
                ELRANOGetGoodsPropertyResponse rsp = _webapi.ShareGetGoodsProperty(goodsid, modelType, accesstoken);
                if (rsp.Success) cache.Add(key, rsp, new CacheItemPolicy() { AbsoluteExpiration = new DateTimeOffset(DateTime.Now.AddMinutes(5)) });
                value = rsp;
            }
            else
            {
                Console.WriteLine("从缓存中获取{0}", DateTime.Now);
            }
            return value;
        }


        /// <summary>
        /// Owner lookups are passed straight to the wrapped API on every call.
        /// </summary>
        public string GetGoodsOrgOwner(string goodsid)
        {
            string rsp = _webapi.GetGoodsOrgOwner(goodsid);
            return rsp;
        }
    }
}
