/*
 * Opens a single goods item in one reused ShowToManager window, and creates an ECQueryELRANOGoods
 * for callers to page goods lists with.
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
    public class ForTpJoin
    {
        public ECQueryELRANOGoods queryELRANOGoods;

        public ForTpJoin()
        {
            this.queryELRANOGoods = new ECQueryELRANOGoods();
        }

        /// <summary>
        /// 查看单款货品的窗口
        /// </summary>
        private ShowToManager showProduct;
        public void ShowProduct(ELRANOGoodsBase product)
        {
            // Only items whose ModelType is ELRANOGoods open the window; other types are ignored.
            enumModelType modelType = product.ModelType();
            if (modelType == enumModelType.ELRANOGoods)
            {
                // 如果是单货品就开启弹出框
                if (this.showProduct == null)
                {
                    // The window is opened once, and later calls swap the shown goods into the
                    // same window. The first argument is false here and true in ForTpManage.
                    this.showProduct = new ShowToManager(false, product);
                    // The window raises SetObjectNull when it closes. Without this handler
                    // showProduct would stay set, and later items would go to the closed window.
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
                this.showProduct = null;
            }
        }
    }
}
