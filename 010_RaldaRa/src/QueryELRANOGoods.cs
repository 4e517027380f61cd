/*
 * Pages through goods lists in two independent ways that share one SaleSearch. NextPage and
 * PreviousPage call PrisaliaWebAPI.GetGoodsList with a zero-based web counter. The Core* methods
 * instead ask an IValbeRioDAL for the source chosen by type, moving saleSearch.PageIndex directly.
 * After each fetch the item count is kept, and the Has*Page methods compare it with the page size.
 * SetSaleSearch should run before paging; otherwise the default SaleSearch and a page size of 0
 * are used.
 */
using System;
using System.Collections.Generic;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using RaldaRa;
using ELRANO.DALInterface.ValbeRioInterface;
using ELRANO.DALInterface;

namespace RaldaRa
{
    public class QueryELRANOGoods
    {
        /// <summary>
        /// Static and read at call time, so every instance, and QueryOperationRecords too, sends
        /// whatever token was last assigned.
        /// </summary>
        public static string accessToken = "";

        public List<ELRANOGoods> productList = new List<ELRANOGoods>();
        public List<ELRANOGoods> operationList = new List<ELRANOGoods>();

        /// <summary>
        /// Starts at -1 so the first NextPage fetches page 0, which CurrentPage reports as 1.
        /// </summary>
        private int currentPage = -1;
        private int pageSize = 0;//每页数量
        private int actualSum = 0;//常规搜索返回的数据
        private SaleSearch saleSearch;

        private int actualConunt = 0;

        //大仓库接口源
        public IValbeRioDAL dal = null;
        public enum sourceType
        {
            big = 1, //返回的是打包数据
            inBigInCore = 2,//返回磐石仓库的数据
            inBigNotInCore = 3,//大仓库还没有上架磐石的数据
        }

        public sourceType type = sourceType.inBigInCore;

        public QueryELRANOGoods()
        {
            saleSearch = new SaleSearch();
        }

        public int CurrentPage
        {
            get
            {
                // Reports 0 only when page 0 came back empty; otherwise page 0 shows as 1 and page
                // 2 as 3.
                if (currentPage == 0 && actualSum == 0)
                {
                    return 0;
                }
                else
                {
                    return currentPage + 1;
                }
            }
        }

        private ELRANOGetGoodsListResponse getData(SaleSearch search)
        {       
            // Overwrites the search's PageIndex with the web counter, which also moves the
            // position the Core* methods read.
            search.PageIndex = currentPage;

            var temp = PrisaliaWebAPI.GetGoodsList(search,accessToken);

            if (temp.Success)
            {
                // Set only on success, so after a failed call HasNextPage still answers from the
                // previous page's count.
                actualSum = temp.Goods.Count;
                
                Console.WriteLine("正常请求条数：" + actualSum);
            }


            return temp;
        }

        public ELRANOGetGoodsListResponse NextPage()
        {
            ELRANOGetGoodsListResponse has = null;

            currentPage++;
            has = getData(saleSearch);
            return has;
        }

        /// <summary>
        /// Steps the counter back without a request, so the next NextPage fetches the same page
        /// again.
        /// </summary>
        public void WantCurrentPage()
        {
            currentPage--;
        }

        public ELRANOGetGoodsListResponse PreviousPage()
        {
            ELRANOGetGoodsListResponse has = null;

            currentPage--;
            has = getData(saleSearch);

            return has;
        }

        public bool HasNextPage()
        {
            // A full page suggests more data: with pageSize 20, a page of 20 gives true and 13
            // gives false; when the total is an exact multiple of 20, the following page comes
            // back empty.
            if (actualSum == pageSize)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool HasPreviousPage()
        {
            if (currentPage > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public SaleSearch SetSaleSearch
        {
            set
            {
                // Clears the last count and rewinds the web counter, while PageIndex comes from
                // the new search unchanged.
                actualSum = 0;
                currentPage = -1;
                pageSize = value.PageSize;
                saleSearch = value;

            }
        }

        /// <summary>
        /// 获取一个商品的信息，现用来检测商品
        /// 磐石 大仓库通用
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public ELRANOSingleGoodsResponse GetSingleELRANOGoods(string goodsId,enumModelType modelType)
        {
            var temp = PrisaliaWebAPI.Sale.GetSingleGoods(goodsId, modelType, accessToken);
            return temp;
        }



        public int CoreCurrentPage
        {
            get
            {
                return saleSearch.PageIndex;
            }
        }

        private List<ELRANOGoodsBase> getCoreData()
        {
            // Resolves the data source on first use unless one was already assigned to dal.
            if(dal == null)
                dal = InterfaceRegister.GetInstance<IValbeRioDAL>(dal);
            List<ELRANOGoodsBase> ori = new List<ELRANOGoodsBase>();
            // Only inBigInCore and inBigNotInCore are handled; with big the empty list is returned
            // and the count becomes 0.
            switch (type)
            {
                case sourceType.inBigInCore:
                    ori = dal.GetCoreGoods(saleSearch);
                    break;
                case sourceType.inBigNotInCore:
                    ori = dal.GetUplaodingGoods(saleSearch);
                    break;
            }
            // A null result is passed back as is but counts as zero items for CoreHasNextPage.
            if (ori != null)
            {
                actualConunt = ori.Count;
            }
            else
            {
                actualConunt = 0;
            }

            return ori;
        }

        public List<ELRANOGoodsBase> CoreNextPage()
        {
            // Advances before querying, so a search starting at PageIndex 0 first asks for page 1.
            saleSearch.PageIndex+=1;
            return getCoreData();
        }

        /// <summary>
        /// Steps the local PageIndex back without querying, so the next CoreNextPage repeats the current page.
        /// </summary>
        public void CoreWantCurrentPage()
        {
            saleSearch.PageIndex -= 1;
        }

        public List<ELRANOGoodsBase> CorePreviousPage()
        {
            saleSearch.PageIndex-=1;

            return getCoreData();
        }

        public bool CoreHasNextPage()
        {
            if (actualConunt == saleSearch.PageSize)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool CoreHasPreviousPage()
        {
            // Core pages count from 1 here, so page 2 is the lowest one with a predecessor.
            if (saleSearch.PageIndex > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取一个商品的详细信息
        /// 大仓库和磐石通用
        /// </summary>
        /// <param name="goodsId"></param>
        /// <param name="modelType"></param>
        /// <returns></returns>
        public ELRANOSingleGoodsResponse CoreGetSingleELRANOGoods(string goodsId, enumModelType modelType)
        {
            var temp = PrisaliaWebAPI.Sale.GetSingleGoods(goodsId, modelType, accessToken);
            return temp;
        }


    }
}
