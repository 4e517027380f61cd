/*
 * Pages through e-commerce goods lists with its own GetECGoodsRequest and item count, and shows a
 * chosen single goods item in one reused ShowToManager window. SetGetECGoodsRequest must run
 * before CurrentPage, the page flags or any paging call, all of which read the request. NextPage
 * and PreviousPage shift PageIndex, call ECApi.GetECGoods and undo the shift on failure; on
 * success they record the item count that HasNextPage compares with PageSize. The public
 * queryELRANOGoods is a separate ECQueryELRANOGoods with its own state, not the one these methods
 * page.
 */
using System;
using Prisalia.ProductDetail.UI;
using static RaldaRa.PrisaliaWebAPI;
using PriviTra;
using EvraLio.Manage;
using EvraLio.Model;
using EvraLio.Util;
using ELRANO.Model.Response;
using ELRANO.Model.Request;
using ELRANO.Model.ELRANOModel;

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
    /// 4、查看单款货品
    /// 
    /// 数据处理，发起网页端请求由调用方进行
    /// </summary>
    public class ForTpManage
    {
        /// <summary>
        /// 发起网页请求的request
        /// </summary>
        private GetECGoodsRequest request;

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
                // The zero-based index is shown one-based: PageIndex 0 is page 1.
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
                // With PageSize 10, a page of 10 items gives true and a page of 7 gives false.
                // Right after SetGetECGoodsRequest the count is 0, so the result is false unless
                // PageSize is 0 or less.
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
                // Index 0 or below has no previous page. As in ForTpOrder, the size of the
                // current page does not matter here.
                if (request.PageIndex <= 0)
                {
                    return false;
                }
                return true;
            }
        }

        public void SetGetECGoodsRequest(GetECGoodsRequest _request)
        {
            this.request = _request;
            this.currentPageCount = 0;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <returns></returns>
        public ELRANOGetGoodsListResponse NextPage()
        {
            // Moving the index first makes the request ask for the next page. The rollback below
            // keeps CurrentPage on the last page that loaded.
            this.request.PageIndex += 1;
            ELRANOGetGoodsListResponse response = ECApi.GetECGoods(this.request,PriviTra.ShopInf.UUID);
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
            // PageIndex stays as it is whether or not the call succeeds; only a success refreshes
            // the count.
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
            // Unlike HasPreviousPage, this does not stop at index 0, and it would ask for index
            // -1.
            this.request.PageIndex -= 1;
            ELRANOGetGoodsListResponse response = ECApi.GetECGoods(this.request,PriviTra.ShopInf.UUID);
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

        public ECQueryELRANOGoods queryELRANOGoods;

        public ForTpManage()
        {
            this.queryELRANOGoods = new ECQueryELRANOGoods();
        }

        /// <summary>
        /// 查看单款货品的窗口
        /// </summary>
        private ShowToManager showProduct;

        public void ShowProduct(ELRANOGoodsBase product)
        {
            enumModelType modelType = product.ModelType();
            if (modelType == enumModelType.ELRANOGoods)
            {
                // 如果是单货品就开启弹出框
                if (this.showProduct == null)
                {
                    // The first window argument is true here and false in ForTpJoin. The handler
                    // below drops the reference when the window reports it has closed, so the next
                    // call opens a new one.
                    this.showProduct = new ShowToManager(true, product);
                    this.showProduct.SetObjectNull += new ShowToManager.MyDelegate(showProduct_SetObjectNull);
                    this.showProduct.IsInternet = true;
                    this.showProduct.Show();
                }
                else
                {
                    this.showProduct.IsInternet = true;
                    this.showProduct.SetShowELRANOGoods = product;
                }
            }
        }

        /// <summary>
        /// 查看单款货品的窗口关闭时释放引用
        /// </summary>
        /// <param name="setNull"></param>
        void showProduct_SetObjectNull(bool setNull)
        {
            if (setNull)
            {
                // Only a true flag clears the reference; false keeps the existing window for
                // reuse.
                this.showProduct = null;
            }
        }
    }
}
