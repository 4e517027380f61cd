/*
 * Pages through e-commerce goods lists for a shop by keeping one GetECGoodsRequest and moving its
 * PageIndex, and also fetches single goods details. SetGetECGoodsRequest must run first, since
 * CurrentPage, the page flags, the SetSaleSearch setter and every paging call read or write that
 * request. NextPage, PreviousPage and RetryCurrentPage each call ECApi.GetECGoods and, on success,
 * store the item count that HasNextPage compares with PageSize. A failed page move puts the index
 * back, so CurrentPage keeps naming the last page that loaded.
 */
using ELRANO.Model.Response;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using PriviTra.OtherModel;
using Prisalia.DALFactory;
using static RaldaRa.PrisaliaWebAPI;

namespace EvraLio.BLL
{
    /// <summary>
    /// 这个类是用在电商进行网页端请求时：
    /// 如：电商营销管理：
    /// 由于网页端取货品时，有很多地方要进行翻页，这个类把比较通用的代码提取出来
    /// 主要处理：
    /// 1、翻页时页码的加减
    /// 2、是否有上一页，是否有下一页
    /// 3、查询出来的List(Goods)的Count，如果大于设定的pageSize，那么可以认为有下一页，如果等于的话，那么可以认为没有下一页
    /// 4、根据goodsId获取单货品详情
    /// 
    /// 数据处理，发起网页端请求由调用方进行
    /// </summary>
    public class ECQueryELRANOGoods
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private int currentPage;
        /// <summary>
        /// 希望每页的大小
        /// </summary>
        private int wantPageSize;
        /// <summary>
        /// 实际每页的大小
        /// </summary>
        private int actualSize;
        /// <summary>
        /// 查询条件
        /// </summary>
        private SaleSearch saleSearch;

        /// <summary>
        /// 当前页所获得的记录的条数，与request中的PageSize使用比较
        /// </summary>
        private int currentPageCount;

        /// <summary>
        /// 当前页码
        /// </summary>
        /// <value>The current page.</value>
        public int CurrentPage
        {
            get
            {
                // PageIndex is zero-based and the result is one-based: index 0 shows as page 1,
                // index 2 as page 3.
                return request.PageIndex + 1;
            }
        }

        /// <summary>
        /// 是否有下一页，由翻页方法进行赋值
        /// </summary>
        public bool HasNextPage
        {
            get
            {
                bool has = false;
                // A full page is taken as a sign of more. With PageSize 20, a page of 20 goods
                // gives true and one of 13 gives false. A last page holding exactly 20 also gives
                // true, and the next NextPage then returns fewer items.
                if (this.currentPageCount >= request.PageSize)
                {
                    has = true;
                }
                else
                {
                    has = false;
                }
                return has;
            }
        }
        /// <summary>
        /// 是否有上一页
        /// </summary>
        public bool HasPreviousPage
        {
            get
            {
                if (request.PageIndex <= 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 发起网页请求的request
        /// </summary>
        private GetECGoodsRequest request;

        public void SetGetECGoodsRequest(GetECGoodsRequest _request)
        {
            this.request = _request;
            // Clearing the count keeps HasNextPage false for a new request until a page has
            // loaded, as long as PageSize is above 0.
            this.currentPageCount = 0;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        public SaleSearch SetSaleSearch
        {
            get
            {
                return this.saleSearch;
            }
            set
            {
                this.actualSize = 0;
                this.currentPage = -1;
                this.wantPageSize = value.PageSize;
                this.saleSearch = value;
                // Writes through to the request, so it throws if SetGetECGoodsRequest has not been
                // called before.
                request.SaleSearch = value;
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <returns></returns>
        public ELRANOGetGoodsListResponse NextPage()
        {
            // The index moves before the call so the request asks for the new page. On failure it
            // is moved back, and the count from the last good page is left in place.
            this.request.PageIndex += 1;
            ELRANOGetGoodsListResponse response = ECApi.GetECGoods(this.request, PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.currentPageCount = response.Goods.Count;
            }
            else
            {
                this.request.PageIndex -= 1;
            }
            return response;
        }
        /// <summary>
        /// 重试当前页
        /// </summary>
        /// <returns></returns>
        public ELRANOGetGoodsListResponse RetryCurrentPage()
        {
            ELRANOGetGoodsListResponse response = ECApi.GetECGoods(this.request,PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.currentPageCount = response.Goods.Count;
            }
            return response;
        }
        /// <summary>
        /// 上一页
        /// </summary>
        /// <returns></returns>
        public ELRANOGetGoodsListResponse PreviousPage()
        {
            // This does not consult HasPreviousPage, so at index 0 it asks for index -1, and a
            // failure then puts the index back to 0.
            this.request.PageIndex -= 1;
            ELRANOGetGoodsListResponse response = ECApi.GetECGoods(this.request, PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.currentPageCount = response.Goods.Count;
            }
            else
            {
                this.request.PageIndex += 1;
            }
            return response;
        }

        /// <summary>
        /// 获取单货品详情
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="modelType"></param>
        /// <returns></returns>
        public ELRANOSingleGoodsResponse GetSingleELRANOGoods(string goodsId, enumModelType modelType)
        {
            // This does not depend on the paging state. It identifies the shop by
            // ShopInf.AccountInfo.UUID, whereas the list calls pass ShopInf.UUID.
            ELRANOSingleGoodsResponse singleGoodsRes = RaldaRa.PrisaliaWebAPI.Sale.GetSingleGoods(goodsId, modelType,PriviTra.ShopInf.AccountInfo.UUID);
            return singleGoodsRes;
        }
    }
}
