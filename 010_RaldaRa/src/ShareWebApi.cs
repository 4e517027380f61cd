/*
 * Client for the share endpoints. Each of the three request methods builds a request, records the
 * seconds since local midnight, and attaches an MD5 integrity token over chosen values plus that
 * time. WebApiExtensions.CreateUrlParams turns the request into two values sent as the ezio and
 * key query parameters, a GET goes to the matching ApiUrls.Share template, and
 * WebApiExtensions.GetResponse fills the typed result. GetGoodsOrgOwner finds a goods item's
 * owning shop in a league list that is cached for five minutes.
 */
namespace RaldaRa
{
    using ELRANO.Model.League;
    using ELRANO.Model.Request;
    using ELRANO.Model.Response;
    using ELRANO.Model.SearchView;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Runtime.Caching;

    public class ShareWebApi : IShareWebApi
    {
        /// <summary>
        /// MemoryCache.Default is shared by the whole process, so the "leaguecachekey" entry is
        /// visible to any other code that uses the default cache.
        /// </summary>
        private static MemoryCache leageCache = MemoryCache.Default;

        /// <summary>
        /// Matches the first six characters of goodsid against each league's FriendShopNumber
        /// rendered as text. For example, "123456789" finds number 123456 and returns
        /// "Name/Keeper". An id shorter than six characters makes Substring throw, and two leagues
        /// with the same number make SingleOrDefault throw.
        /// </summary>
        public string GetGoodsOrgOwner(string goodsid)
        {
            var firstOrDefault = (List<LeagueContactInfoView>)leageCache.Get("leaguecachekey", null);
            if (firstOrDefault == null)
            {
                var leagueResponse = PrisaliaWebAPI.LeagueWebApi.LeagueList(PriviTra.ShopInf.AccountInfo.UUID);
                if (leagueResponse.Success)
                {
                    // Only successful lists are cached, so after a failure the next call queries
                    // again. The expiry is absolute, counted from this insert.
                    leageCache.Add("leaguecachekey", leagueResponse.Leagues, new CacheItemPolicy() { AbsoluteExpiration = DateTime.Now.AddMinutes(5) });
                    firstOrDefault = leagueResponse.Leagues;
                    var color = firstOrDefault.Where(p => p.FriendShopNumber.ToString() == goodsid.Substring(0, 6)).SingleOrDefault();
                    return color == null ? "" : color.FriendShopName + "/" + color.FriendShopKeeper;
                }
                // A failed league request returns "", the same result as finding no matching shop.
                return "";
            }
            else
            {
                var color = firstOrDefault.Where(p => p.FriendShopNumber.ToString() == goodsid.Substring(0, 6)).SingleOrDefault();
                return color == null ? "" : color.FriendShopName + "/" + color.FriendShopKeeper;
            }
        }

        public ELRANOGetGoodsListResponse ShareSearch(ELRANOGoodsSearchView searchview, string accesstoken)
        {
            var getRequest = new GetNetGoodsRequest();
            // For example, 13:00:00.5 gives 46800.5; the value restarts at zero at midnight.
            double time = DateTime.Now.TimeOfDay.TotalSeconds;
            getRequest.DynamicData = new
            {
                time = time
            };
            getRequest.SaleSearch = searchview;
            getRequest.UUID = accesstoken;
            // The token hashes a fixed prefix joined to the time in default double formatting; the
            // same time is also carried in DynamicData.
            getRequest.IntegrityToken = PrisaliaWebAPI.CalcMD5("INTEGRITY_SALT_PLACEHOLDER" + time);

            string localCode;
            string retCipherText;
            WebApiExtensions.CreateUrlParams<GetNetGoodsRequest>(getRequest, out localCode, out retCipherText);
            // The GetAsync task is not awaited here; it is handed to GetResponse. The template's
            // placeholders stay literally in the path.
            var response = PrisaliaWebAPI.Client.GetAsync(ApiUrls.Share.search + string.Format("?ezio={0}&key={1}", retCipherText, localCode));
            ELRANOGetGoodsListResponse groupsResponse = new ELRANOGetGoodsListResponse();
            WebApiExtensions.GetResponse<ELRANOGetGoodsListResponse>(response, out groupsResponse);
            return groupsResponse;
        }

        public ELRANOContactInfoResponse ShareShowContactInfo(string goodsid, ELRANO.Model.Request.enumModelType modelType, int shareprice, string accesstoken)
        {
            var getRequest = new GetRequest();
            double time = DateTime.Now.TimeOfDay.TotalSeconds;
            getRequest.DynamicData = new
            {
                goodsid = goodsid,
                shareprice = shareprice,
                time = time
            };
            getRequest.RequstModelType = modelType;
            getRequest.UUID = accesstoken;
            // The values are joined with no separator, so goodsid "A1", price 5 and time 100.25
            // hash the string "A15100.25".
            getRequest.IntegrityToken = PrisaliaWebAPI.CalcMD5(goodsid + shareprice + time);
            string localCode;
            string retCipherText;
            WebApiExtensions.CreateUrlParams<GetRequest>(getRequest, out localCode, out retCipherText);
            var response = PrisaliaWebAPI.Client.GetAsync(ApiUrls.Share.contactinfo + string.Format("?ezio={0}&key={1}", retCipherText, localCode));
            ELRANOContactInfoResponse groupsResponse = new ELRANOContactInfoResponse();
            WebApiExtensions.GetResponse<ELRANOContactInfoResponse>(response, out groupsResponse);
            return groupsResponse;
        }

        public ELRANOGetGoodsPropertyResponse ShareGetGoodsProperty(string goodsid, ELRANO.Model.Request.enumModelType modelType, string accesstoken)
        {
            var getRequest = new GetRequest();
            getRequest.RequstModelType = modelType;
            double time = DateTime.Now.TimeOfDay.TotalSeconds;
            getRequest.DynamicData = new
            {
                goodsid = goodsid,
                time = time
            };
            getRequest.UUID = accesstoken;
            // Same scheme as above without the price: goodsid "A1" at time 100.25 hashes
            // "A1100.25".
            getRequest.IntegrityToken = PrisaliaWebAPI.CalcMD5(goodsid + time);
            string localCode;
            string retCipherText;
            WebApiExtensions.CreateUrlParams<GetRequest>(getRequest, out localCode, out retCipherText);
            var response = PrisaliaWebAPI.Client.GetAsync(ApiUrls.Share.propertyinfo + string.Format("?ezio={0}&key={1}", retCipherText, localCode));
            ELRANOGetGoodsPropertyResponse groupsResponse = new ELRANOGetGoodsPropertyResponse();
            WebApiExtensions.GetResponse<ELRANOGetGoodsPropertyResponse>(response, out groupsResponse);
            return groupsResponse;
        }
    }
}
