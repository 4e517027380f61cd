using System;
using System.Windows.Forms;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.SearchView;
using ELRANO.Model.UserModel;
using ELRANO.Util.Constant;
using RaldaRa;
using Prisalia.LocalHardWare;
using Prisalia.MyView;
using Prisalia.ProductDetail.UI;
using RenneDor.UI;
using FenreRa;
using PriviTra;
using PrisaliaWebApi;

namespace RenneDor.BLL
{
    /// <summary>
    /// 单件货品的修改
    /// </summary>
    public class ForTPUpdate
    {
        #region 字段
        //显示货品界面
        private ShowToManager showProduct;
        //修改 钻石 翡翠
        private UpdateJade updateJade;
        //修改 金属
        private UpdateText updateText;

        ///从网络查询
        public QueryELRANOGoods queryELRANOGoods;
        /// <summary>
        /// Pages through goods changed locally in the shop database; created once in the
        /// constructor and reused, so its paging state carries over between calls.
        /// </summary>
        public LocalQuery localQuery;

        //显示钻石
        private ShowDiamonds showDiamonds;
        //显示金属
        private ShowMetal showMetal;

        //跨类型调用 返回值 
        public ELRANO.Model.ELRANOModel.ELRANOGoodsBase returnGoods;
        /// <summary>
        /// Set by the edit dialogs' ReturnValue handlers so a caller can read the edited goods and
        /// image after UpdateProduct or UpdateText returns; they keep the last values until another
        /// handler overwrites them.
        /// </summary>
        public System.Drawing.Image returnImage;
        #endregion

        /// <summary>
        /// Both query helpers are created up front; the view and edit windows are only created when
        /// first needed.
        /// </summary>
        public ForTPUpdate()
        {
            queryELRANOGoods = new QueryELRANOGoods();
            localQuery = new LocalQuery();
        }

        #region 方法
        /// <summary>
        /// 显示产品
        /// </summary>
        /// <param name="product"></param>
        /// <param name="getImageFromNet">从网络获得图片</param>
        public void ShowProduct(ELRANO.Model.ELRANOModel.ELRANOGoodsBase product, bool getImageFromNet)
        {
            // Any failure while opening or refreshing a window is logged and swallowed, so the
            // caller gets no signal that nothing was shown.
            try
            {

                // Only the jade, diamond and metal types open a window; any other model type falls
                // through and nothing is shown.
                switch (product.ModelType())
                {
                    case enumModelType.ELRANOGoods:                       
                        // One view window per goods type is kept open and reused; it is created
                        // only when the field is null, which its SetObjectNull handler restores
                        // once the window asks to be released.
                        if (showProduct == null)
                        {
                            // The flag passed as false here is passed as true by ForTpCheckOut,
                            // which shows head-office goods.
                            showProduct = new ShowToManager(false, product);
                            showProduct.SetObjectNull += showProduct_SetObjectNull;
                            // IsInternet is set before Show so the first display already knows
                            // whether to load the image from the network.
                            showProduct.IsInternet = getImageFromNet;
                            showProduct.Show();
                        }
                        else
                        {
                            // When the window is reused, IsInternet is updated before the goods
                            // are swapped in, so the new goods use the new image source.
                            showProduct.IsInternet = getImageFromNet;
                            showProduct.SetShowELRANOGoods = product;                            
                        }

                        break;
                    case enumModelType.ELRANODiamond:
                        if (showDiamonds == null)
                        {
                            showDiamonds = new ShowDiamonds(product, false);
                            showDiamonds.SetObjectNull += showDiamonds_SetObjectNull;
                            showDiamonds.IsInternet = getImageFromNet;
                            showDiamonds.Show();
                        }
                        else
                        {
                            showDiamonds.IsInternet = getImageFromNet;
                            showDiamonds.SetShowELRANOGoods = product;                            
                        }

                        break;
                    case enumModelType.ELRANOMetal:
                      
                        if (showMetal == null)
                        {
                            showMetal = new ShowMetal(product, false);
                            showMetal.SetObjectNull += showMetal_SetObjectNull;
                            showMetal.IsInternet = getImageFromNet;
                            showMetal.Show();
                        }
                        else
                        {
                            showMetal.IsInternet = getImageFromNet;
                            showMetal.SetShowELRANOGoods = product;                            
                        }

                        break;

                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ForTPUpdate), ex);
            }
        }

        /// <summary>
        /// Clears the reference only when the window passes true; with false the window stays
        /// cached and is reused.
        /// </summary>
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

        /// <summary>
        /// 修改产品
        /// </summary>
        /// <param name="product"></param>
        /// <param name="wasUpLoad">上传标识 --- 是否已经上传</param>
        public bool UpdateProduct(ELRANO.Model.ELRANOModel.ELRANOGoodsBase product, bool wasUpLoad)
        {
            try
            {
                // False is also the result for a model type that matches no case.
                bool b = false;
                switch (product.ModelType())
                {
                    case enumModelType.ELRANOGoods:
                        // A product reporting the jade type must be an ELRANOGoods, or this cast
                        // throws; the catch below then logs it and returns false.
                        updateJade = new UpdateJade((ELRANOGoods)product);
                        updateJade.SetNull += updateJade_SetNull;
                        updateJade.ReturnValue += updateJade_ReturnValue;
                        // Tells the dialog whether the goods have already been uploaded; the
                        // caller decides this, for example from OperateELRANOGoods.ELRANOGoodsWasUpLoad.
                        updateJade.wasUpLoad = wasUpLoad;
                        // ShowDialog blocks until the dialog closes, so returnGoods and
                        // returnImage are already set by ReturnValue when this returns.
                        if (updateJade.ShowDialog() == DialogResult.OK)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }

                        break;
                    case enumModelType.ELRANODiamond:
                        // The diamond and metal dialogs are local variables with no SetNull
                        // handler, so each call builds a new dialog.
                        UpdateDiamonds updateDiamonds = new UpdateDiamonds((ELRANODiamond)product);
                        updateDiamonds.ReturnValue += updateDiamonds_ReturnValue;
                        updateDiamonds.wasUpLoad = wasUpLoad;
                        if (updateDiamonds.ShowDialog() == DialogResult.OK)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }

                        break;
                    case enumModelType.ELRANOMetal:
                        // The metal dialog gets its product through a field instead of the
                        // constructor, so it must be set before ShowDialog.
                        UpdateMetal updateMetal = new UpdateMetal();
                        updateMetal.product = (ELRANOMetal)product;
                        updateMetal.ReturnValue += updateMetal_ReturnValue;
                        updateMetal.wasUpLoad = wasUpLoad;

                        if (updateMetal.ShowDialog() == DialogResult.OK)
                        {
                            b = true;
                        }
                        else
                        {
                            b = false;
                        }
                        break;
                }

                return b;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ForTPUpdate), ex);
                return false;
            }
        }

        /// <summary>
        /// This handler leaves returnGoods and returnImage untouched, so after a metal edit they
        /// still hold the values of an earlier edit.
        /// </summary>
        void updateMetal_ReturnValue(ELRANOMetal goods, System.Drawing.Image image)
        {
            
        }

        void updateDiamonds_ReturnValue(ELRANODiamond goods, System.Drawing.Image image)
        {
            returnGoods = goods;
            returnImage = image;
        }

        /// <summary>
        /// 修改文字录入信息
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public bool UpdateText(ELRANO.Model.ELRANOModel.ELRANOGoods product)
        {
            // Returns true only when the dialog closes with OK; a cancel, other close or exception
            // returns false.
            try
            {
                updateText = new UpdateText(product);
                updateText.SetNull += updateText_SetNull;
                updateText.ReturnValue += updateText_ReturnValue;
                DialogResult result = updateText.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ForTPUpdate), ex);
                return false;
            }
        }

        void updateText_SetNull(bool setNull)
        {
            // The handler ignores the flag and always drops the reference.
            updateText = null;
        }

        void updateText_ReturnValue(ELRANOGoods goods)
        {
            returnGoods = goods;
        }


        /// <summary>
        /// Stores the edited result and then drops the dialog reference, so a later UpdateProduct
        /// call always creates a new jade dialog.
        /// </summary>
        void updateJade_ReturnValue(ELRANOGoods goods, System.Drawing.Image image)
        {
            returnGoods = goods;
            returnImage = image;
            updateJade_SetNull(true);
        }

        void updateJade_SetNull(bool setNull)
        {
            updateJade = null;
        }

        void showProduct_SetObjectNull(bool setNull)
        {
            if (setNull)
            {
                showProduct = null;
            }
        }


    #endregion

    }
}
