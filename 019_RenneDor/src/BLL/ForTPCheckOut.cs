/*
 * Pages through goods fetched from the web API by weight criteria and opens a detail window for a
 * chosen item. SetWeightSearch must run first: it stores the criteria, resets paging and raises
 * the requested page size by one. NextPage and PreviousPage move a zero-based page index and call
 * Query. Query sends that index to PrisaliaWebAPI.GetGoodsListByWeight, records how many items
 * came back in actualCount, and drops the extra look-ahead item when it is present. HasNextPage
 * and CurrentPage read the index and count left by the last query, and ShowProduct keeps at most
 * one window per goods kind, reusing it until the window clears its field.
 */
using System.Collections.Generic;
using System.Linq;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using ELRANO.Model.SearchView;
using ELRANO.Model.UserModel;
using ELRANO.Util.Constant;
using ELRANO.Util.Network;
using RaldaRa;
using Prisalia.ProductDetail.UI;
using RenneDor.UI;
using FenreRa;
using PriviTra;
using PriviTra.Constant;
using PrisaliaWebApi;

namespace RenneDor.BLL
{
    /// <summary>
    /// 从总部出货页面获取货品
    /// </summary>
    public class ForTpCheckOut
    {
        #region 字段

        ///页数
        private int currentPage;
        ///每页件数
        private int wantCount;
        /// <summary>
        /// 实际件数
        /// </summary>
        private int actualCount;

        /// <summary>
        /// 展示
        /// </summary>
        private WeightSearch _weightSearch;
        /// <summary>
        /// One window per goods kind. Each field stays set while its window is open and is cleared
        /// by that window's SetObjectNull event, so the next ShowProduct builds a new window.
        /// </summary>
        private ShowToManager showProduct;
        private ShowDiamonds showDiamonds;
        private ShowMetal showMetal;
        #endregion



        #region  属性

        /// <summary>
        /// 当前页数
        /// </summary>
        /// <returns></returns>
        public int CurrentPage
        {
            get
            {
                // Gives a one-based page number, or 0 when the index is 0 and nothing came back.
                // Right after SetWeightSearch the index is -1, which also yields 0.
                if (currentPage == 0 && actualCount == 0)
                {
                    return 0;
                }
                else
                {
                    return currentPage + 1;
                }
            }
        }
        #endregion
        /// <summary>
        /// 从总部出货页面获取货品
        /// </summary>
        public ForTpCheckOut()
        {
            // Gives the field a default object before any criteria are set; wantCount stays 0
            // until SetWeightSearch runs.
            _weightSearch = new WeightSearch();
        }

        #region  方法

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="_weightSearch"></param>
        /// <returns></returns>
        private List<ELRANOGoodsBase> Query(WeightSearch _weightSearch)
        {
            List<ELRANOGoodsBase> goodsList = new List<ELRANOGoodsBase>();
            // The zero-based page index goes into the request, and the page size sent is the one
            // SetWeightSearch raised by one.
            _weightSearch.CurrentIndex = currentPage;
            ELRANOGetGoodsListResponse response = PrisaliaWebAPI.GetGoodsListByWeight(_weightSearch, ShopInf.UUID);
            if (response.Success)
            {
                goodsList = response.Goods.Select(p => p.ConvertToELRANOGoods()).ToList();
                if (goodsList != null)
                {
                    // actualCount includes the look-ahead item, which HasNextPage relies on. For
                    // example, with PageSize 20 the request asks for 21; if 21 come back,
                    // actualCount is 21, the last item is removed and 20 are shown.
                    actualCount = goodsList.Count;
                    if (actualCount > wantCount)
                    {
                        goodsList.RemoveAt(actualCount - 1);
                    }
                    return goodsList;
                    
                }
                else
                {
                    actualCount = 0;
                    return new List<ELRANOGoodsBase>();
                }
            }
            else
            {
                // A failed response sets actualCount to 0, so HasNextPage answers false and
                // CurrentPage can show 0.
                actualCount = 0;
                return new List<ELRANOGoodsBase>();
            }
        }
        #endregion


        #region 属性
        public WeightSearch SetWeightSearch
        {
            set
            {
                // Resetting here makes a new search restart from the first page: the next NextPage
                // moves the index from -1 to 0.
                actualCount = 0;
                currentPage = -1;
                wantCount = value.PageSize;
                // The caller's own object is changed. Handing in the same instance twice raises
                // its PageSize by two, and wantCount then takes the value already raised once.
                value.PageSize = value.PageSize + 1;
                _weightSearch = value;
            }
        }
        #endregion

        #region 翻页
        /// <summary>
        /// 下一页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> NextPage()
        {

            // Increments before querying, so the first call after SetWeightSearch fetches page 0.
            currentPage++;
            return Query(_weightSearch);
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <returns></returns>
        public List<ELRANOGoodsBase> PreviousPage()
        {
            // The index is decremented without a lower bound; HasPreviousPage is true only when
            // the index is above 0, so checking it first keeps the index at 0 or more.
            currentPage--;          
            return Query(_weightSearch);
        }
        /// <summary>
        /// 判断是否还有下一页
        /// </summary>
        /// <returns></returns>
        public bool HasNextPage()
        {
            // True only when the last query returned more than wantCount items, that is, when the
            // look-ahead item existed.
            return actualCount > wantCount;
        }

        /// <summary>
        /// 判断是否有上一页
        /// </summary>
        /// <returns></returns>
        public bool HasPreviousPage()
        {
            return currentPage > 0;
        }
        #endregion



        /// <summary>
        /// 显示产品
        /// </summary>
        /// <param name="product"></param>
        public void ShowProduct(ELRANOGoodsBase product)
        {
            // Dispatches on the goods kind; a kind other than the three cases does nothing.
            switch (product.ModelType())
            {
                case enumModelType.ELRANOGoods:

                    if (showProduct == null)
                    {
                        // The product window is opened with true as its first argument. Later
                        // selections only swap the shown goods and bring the window forward with
                        // Focus.
                        showProduct = new ShowToManager(true, product);
                        showProduct.SetObjectNull += showProduct_SetObjectNull;
                        showProduct.Show();
                    }
                    else
                    {
                        showProduct.SetShowELRANOGoods = product;
                        showProduct.Focus();
                    }
                    break;
                case enumModelType.ELRANODiamond:
                    if (showDiamonds == null)
                    {
                        showDiamonds = new ShowDiamonds(product, false);
                        showDiamonds.SetObjectNull += showDiamonds_SetObjectNull;
                        // Diamond and metal windows always get IsInternet true here, on creation
                        // and on reuse, while the product window's IsInternet is not set in this
                        // class.
                        showDiamonds.IsInternet = true;
                        showDiamonds.Show();
                    }
                    else
                    {
                        showDiamonds.IsInternet = true;
                        showDiamonds.SetShowELRANOGoods = product;
                    }

                    break;
                case enumModelType.ELRANOMetal:
                   
                    if (showMetal == null)
                    {
                        showMetal = new ShowMetal(product, false);
                        showMetal.SetObjectNull += showMetal_SetObjectNull;
                        showMetal.IsInternet = true;
                        showMetal.Show();
                       
                    }
                    else
                    {
                        showMetal.IsInternet = true;
                        showMetal.SetShowELRANOGoods = product;                        
                    }

                    break;
            }
        }

        /// <summary>
        /// Clears the field whatever the argument is, unlike the diamond and metal handlers, which
        /// clear only when setNull is true.
        /// </summary>
        void showProduct_SetObjectNull(bool setNull)
        {
            showProduct = null;
        }


        void showMetal_SetObjectNull(bool setNull)
        {
            if (setNull)
            {
                showMetal = null;
            }
        }


        void showDiamonds_SetObjectNull(bool setNull)
        {
            if (setNull)
            {
                showDiamonds = null;
            }
        }

    }
}
