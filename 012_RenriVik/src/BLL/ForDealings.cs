/*
 * Opens detail and operation windows for goods. ShowForm picks a window by the goods' model type
 * and keeps at most one window of each kind per ForDealings instance. The first call creates and
 * shows that window, and later calls swap the displayed goods into it. Each window raises
 * SetObjectNull, and the handlers here clear the matching field so the next ShowForm call builds a
 * fresh window. Operation shows a modal OperationForm over the given parent and reports whether it
 * closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ELRANO.Model.ELRANOModel;
using static ELRANO.Model.PrisaliaEnum;
using RaldaRa;
using RenriVik.UI;
using Prisalia.ProductDetail.UI;
using PriviTra;

namespace RenriVik.BLL
{
    class ForDealings
    {
        ShowToManager showELRANOGoods;
        OperationForm operationForm;

        ShowDiamonds showDiamonds;
        ShowMetal showMetal;

        public List<ELRANOGoods> productList = new List<ELRANOGoods>();

        public QueryELRANOGoods queryELRANOGoods = new QueryELRANOGoods();

        public ForDealings()
        {

        }

        //查看商品/原料详情
        public void ShowForm(ELRANOGoodsBase product)
        {
            // Any model type other than goods, diamond or metal falls to default and opens
            // nothing.
            switch (product.ModelType())
            {
                case ELRANO.Model.Request.enumModelType.ELRANOGoods:
                    if (showELRANOGoods == null)
                    {
                        showELRANOGoods = new ShowToManager(true, product);
                        // This handler is the only place that resets the field, so every later
                        // call reuses this window until SetObjectNull fires.
                        showELRANOGoods.SetObjectNull += new ShowToManager.MyDelegate(showToCustomer_SetObjectNull);
                        showELRANOGoods.Show();
                    }
                    else
                    {
                        // Only the goods window is refocused on reuse. The diamond and metal
                        // branches replace the goods without calling Focus.
                        showELRANOGoods.SetShowELRANOGoods = product;
                        showELRANOGoods.Focus();
                    }
                    break;

                case ELRANO.Model.Request.enumModelType.ELRANODiamond:
                    if (showDiamonds == null)
                    {
                        showDiamonds = new ShowDiamonds(product, false);
                        showDiamonds.SetObjectNull += new ShowDiamonds.MyDelegate(showDiamonds_SetObjectNull);
                        showDiamonds.IsInternet = true;
                        showDiamonds.Show();
                    }
                    else
                    {
                        // IsInternet is set again on reuse, not only when the window is created.
                        showDiamonds.IsInternet = true;
                        showDiamonds.SetShowELRANOGoods = product;
                    }
                    break;

                case ELRANO.Model.Request.enumModelType.ELRANOMetal:
                    if (showMetal == null)
                    {
                        showMetal = new ShowMetal(product, false);
                        showMetal.SetObjectNull += new ShowMetal.MyDelegate(showMetal_SetObjectNull);
                        showMetal.IsInternet = true;
                        showMetal.Show();
                    }
                    else
                    {
                        showMetal.IsInternet = true;
                        showMetal.SetShowELRANOGoods = product;
                    }
                    break;

                default:
                    break;
            }
        }

        void showMetal_SetObjectNull(bool setNull)
        {
            // The field is cleared only when the event passes true. A false leaves the existing
            // window to be reused.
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

        public bool Operation(Form parent, OperationType type, List<ELRANOGoodsBase> operationList)
        {
            try
            {
                if (operationList.Count == 0)//若要操作的物品为空，就不进行操作
                {
                    return false;
                }
                // Creates a new form on every call and overwrites the field. The handler clears
                // the field again through SetObjectNull.
                operationForm = new OperationForm(operationList, type);
                operationForm.SetObjectNull += new OperationForm.MyDelegate(operationForm_SetObjectNull);

                // The closed dialog is disposed, not left to Mono's finalizer thread.
                using (operationForm)
                if (operationForm.ShowDialog(parent) == DialogResult.OK)
                {
                    // Returns true only for DialogResult.OK and false for any other close result.
                    // Either way, the using block disposes the form on return.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // A null operationList also lands here, through the Count access. The exception is
                // logged and then thrown again to the caller.
                LogHelper.WriteLog(typeof(ForDealings), ex);
                throw ex;
            }
        }

        public bool Operation(Form parent, OperationType type, List<ELRANOGoodsBase> operationList, bool isScan)
        {
            try
            {
                if (operationList.Count == 0)//若要操作的物品为空，就不进行操作
                {
                    return false;
                }
                // Follows the same flow as the overload above, except that isScan is set on the
                // form before ShowDialog.
                operationForm = new OperationForm(operationList, type);
                operationForm.SetObjectNull += new OperationForm.MyDelegate(operationForm_SetObjectNull);
                //此属性的目前是为了在扫描枪操作时设置销售价时不清空已扫描的商品
                operationForm.isScan = isScan;
                using (operationForm)
                if (operationForm.ShowDialog(parent) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.WriteLog(typeof(ForDealings), ex);
                throw ex;
            }
        }

        void showToCustomer_SetObjectNull(bool setNull)
        {
            // Both branches clear the field, so the flag has no effect here.
            if (setNull)
            {
                showELRANOGoods = null;
            }
            else
            {
                showELRANOGoods = null;
            }
        }

        void operationForm_SetObjectNull(bool setNull, bool isClear)
        {
            // The field is cleared whichever branch runs, so neither setNull nor isClear changes
            // the outcome.
            if (setNull)
            {
                operationForm = null;
            }
            else
            {
                operationForm = null;
            }
        }
    }
}
