using ELRANO.Model.Request;
using ELRANO.Model.Response;
using static RaldaRa.PrisaliaWebAPI;
using PriviTra;
using EvraLio.Model;

namespace EvraLio.BLL
{
    /// <summary>
    /// 这个类是用在电商进行网页端请求时：
    /// 如：电商订单管理：
    /// 订单的查询结果显示，与之有关的翻页处理和一些其它代码提取这个类里
    /// 主要处理：
    /// 1、翻页时页码的加减
    /// 2、是否有上一页，是否有下一页
    /// 3、查询出来的List的Count，如果大于设定的pageSize，那么可以认为有下一页，如果等于的话，那么可以认为没有下一页
    /// 数据处理，发起网页端请求由调用方进行
    /// </summary>
    public class ForTpOrder
    {
        /// <summary>
        /// 发起网页请求的request
        /// </summary>
        private GetECOrderRequest request;

        /// <summary>
        /// 当前页码
        /// </summary>
        /// <value>The current page.</value>
        public int CurrentPage
        {
            get
            {
                // An empty first page reports page 0, so a query with no orders shows no page
                // number. A first page with orders reports 1.
                if (request.PageIndex == 0 && countOfCurrentPage == 0) 
                {
                    return 0;
                }
                return request.PageIndex + 1;
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        public GetECOrderRequest Set_GetECOrderRequest
        {
            set
            {
                this.request = value;
                // New conditions clear the count, so no next page is offered until a page has
                // arrived.
                this.countOfCurrentPage = 0;
            }
        }

        
        /// <summary>
        /// 当前页所获得的记录的条数，与search中的PageSize使用比较
        /// </summary>
        private int countOfCurrentPage;
        /// <summary>
        /// 是否有下一页，由翻页方法进行赋值
        /// </summary>
        public bool HasNextPage
        {
            get
            {
                bool has = false;
                // A full page suggests more orders. With PageSize 50, a page of 50 offers a next
                // page and a page of 49 does not.
                if (this.countOfCurrentPage >= request.PageSize)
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
                bool has = false;
                // A previous page is offered whenever the current index is past the first page,
                // however many orders the current page holds.
                if (this.request.PageIndex > 0)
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
        /// 下一页
        /// </summary>
        /// <returns></returns>
        public HCTECOrderResponse NextPage()
        {
            // The index stays advanced whatever the result. On failure the count keeps the earlier
            // page's value.
            this.request.PageIndex += 1;
            HCTECOrderResponse response = ECApi.GetECOrder(this.request,PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.countOfCurrentPage = response.Orders().Count;
            }

            return response;
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <returns></returns>
        public HCTECOrderResponse PreviousPage()
        {
            // As in NextPage, the index is not restored when the call fails.
            this.request.PageIndex -= 1;
            HCTECOrderResponse response = ECApi.GetECOrder(this.request,PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.countOfCurrentPage = response.Orders().Count;
            }

            return response;
        }

        /// <summary>
        /// 重试当前页
        /// </summary>
        /// <returns></returns>
        public HCTECOrderResponse RequrstCurrentPage()
        {
            // This re-fetches the current index without moving it.
            HCTECOrderResponse response = ECApi.GetECOrder(this.request,PriviTra.ShopInf.UUID);
            if (response.Success)
            {
                this.countOfCurrentPage = response.Orders().Count;
            }

            return response;
        }

    }
}
