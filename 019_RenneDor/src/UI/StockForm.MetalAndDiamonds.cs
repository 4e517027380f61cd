/*
 * Runs the metal and diamond tabs of the stock-entry form: it ties each tab's camera capture
 * control to a thumbnail strip and a video player, and it turns a validated entry form into saved
 * stock records. Each photo taken is added to the thumbnail strip, and the capture control's count
 * is then set from the strip's image count so the two stay in step. Clicking or deleting a
 * thumbnail switches capture to view mode and draws the chosen image on the video player. The add
 * buttons check the input, fill one template record, and serialize it. For each generated goods
 * number they rebuild a copy, give it its own number and ID, and store its images and record,
 * stopping at the first failure. Dispose switches every capture control to view mode with a zero
 * count before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using static ELRANO.Model.PrisaliaEnum;
using RenneDor.BLL;
using PriviTra;
using SyvoVia;
using SyvoVia.PrisaliaControls;

namespace RenneDor.UI
{
    public partial class StockForm : Form, IFormInterface
    {
        #region 金属

        private void tpMetal_Enter(object sender, EventArgs e)
        {
            // Repeated Enter events for the tab already recorded in openedTab return at once, so
            // the camera setup below runs only when the user arrives from another tab.
            if (openedTab == sender) return; openedTab = sender;
            //清除摄像头
            this.BeginInvoke(new Action(() =>
            {
                // Because this is posted with BeginInvoke, it runs on the UI thread only after
                // this handler has returned, and so after the camera binding or refresh below.
                ClearVideoSourcePlayers();
            }));

            try
            {
                // The video player is bound to the capture control only on the first entry, and
                // the flag records that. Later entries only refresh the camera.
                if (!wasSetVideoSourcePlayerMetal)
                {
                    // The same player is passed as both arguments.
                    this.takePicControlMetal.SetVideoSourcePlayer(videoSourcePlayerMetal, videoSourcePlayerMetal);
                    wasSetVideoSourcePlayerMetal = true;

                    //重新计算添加商品后的编号
                    prisaliaMetalControl1.AddGoods = true;
                }
                else
                {
                    this.takePicControlMetal.RefreshCamera();
                }
                //重置金属拍照控件
                ResetMetal();

            }
            catch (Exception ex)
            {
                // If setup fails, the user sees only the exception message and the handler carries
                // on as if the tab had been entered.
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The thumbnail strip is reset before SetViewMode reads its ImageCount, so the capture
        /// control gets the count after clearing.
        /// </summary>
        private void ResetMetal()
        {
            //重置比例拍照
            this.showPicsControlMetal.ResetControl();
            //重置列表
            this.prisaliaMetalControl1.ResetControl();

            this.codeBarControlMetal.ResetControl();
            //重置输入模式
            this.inputPatternControlMetal.ResetControl();
            //置空图片
            this.takePicControlMetal.SetTakeMode(TakePictrueMode.OtherSizeWithOut);
            this.takePicControlMetal.SetViewMode(TakePicOrViewPic.TakePic, showPicsControlMetal.ImageCount);

        }

        private void tpMetal_Leave(object sender, EventArgs e)
        {
            // Leaving the tab puts capture into view mode with the current photo count, as Dispose
            // does for every capture control.
            takePicControlMetal.SetViewMode(TakePicOrViewPic.ViewPic, showPicsControlMetal.ImageCount);
        }

        /// <summary>
        /// The event carries the photo count left after the deletion and an image to display. The
        /// capture control's count and mode are set from these before the image is drawn.
        /// </summary>
        private void showPicsControlMetal_PrisaliaDeleteImage(object sender, PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                //修改已经拍照的计数
                this.takePicControlMetal.PicCount = e.GetCurrentPicCount;
                //进入显示模式
                this.takePicControlMetal.SetViewMode(TakePicOrViewPic.ViewPic, e.GetCurrentPicCount);
                //显示图片
                this.videoSourcePlayerMetal.DrawImage(e.GetImage);
            }
            catch (Exception err)
            {
                // The full exception text, stack trace included, is shown instead of only the
                // message.
                MessageBox.Show(err.ToString());
            }
        }

        private void showPicsControlMetal_PrisaliaMouseDown(object sender, PrisaliaMouseEventArgs e)
        {
            // Clicking a thumbnail stops live capture and shows the clicked image in the player.
            this.takePicControlMetal.SetViewMode(TakePicOrViewPic.ViewPic, showPicsControlMetal.ImageCount);
            //显示图片
            this.videoSourcePlayerMetal.DrawImage(e.ClickImage);
        }


        private void takePicControlMetal_PrisaliaTakePictrue(object sender, PrisaliaMouseEventArgs e)
        {
            // A null image is not added, but the count below is still set again from the strip.
            if (e.ClickImage != null)
            {
                showPicsControlMetal.ShowPic(e.ClickImage);
            }
            // The strip's ImageCount is the count in force, and the capture control follows it.
            takePicControlMetal.PicCount = showPicsControlMetal.ImageCount;
        }

        private void btnResetMetal_Click(object sender, EventArgs e)
        {
            ResetMetal();
        }

        private void btnAddMetal_Click(object sender, EventArgs e)
        {
            // The checks run in this order: photos, form fields, then piece count. Each one
            // returns before any record or image is written.
            if (GetPicCount() == 0)
            {
                MessageBox.Show(this, "请拍摄照片", "提示", MessageBoxButtons.OK);
                return;
            }
            // Check returns an empty string when the form is valid. Any other text is shown as the
            // reason.
            string returnStr = prisaliaMetalControl1.Check();
            if (returnStr != string.Empty)
            {
                MessageBox.Show(this, returnStr, "提示", MessageBoxButtons.OK);
                return;
            }
            // A count of zero means no piece count was entered.
            int count = CheckGoodsCount();
            if (count == 0)
            {
                MessageBox.Show(this, "请输入件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ELRANOMetal elranoGood = new ELRANOMetal();
            elranoGood = prisaliaMetalControl1.GetValues(elranoGood);
            elranoGood.PicNames = showPicsControlMetal.PicSuffix;
            // One piece is the default for each record. In batch mode (pattern false) the loop
            // overwrites this with the entered count.
            elranoGood.StockAvialiableCount = 1;
            elranoGood.StockCount = 1;
            elranoGood.StockDate = DateTime.Now;
            elranoGood.StockLendCount = 0;
            elranoGood.StockPerson = ShopInf.LoginUserName;
            elranoGood.StockSaleCount = 0;
            elranoGood.GoodsShopNumber = ShopInf.ShopNumber;
            elranoGood.OperationDate = DateTime.Now;
            // This snapshot is the source of every per-item copy in the loop below, so every field
            // shared by all items must be set on elranoGood before this line.
            byte[] serialMetal = GZip.ZipObject<ELRANOMetal>(elranoGood);

            // The copy is reassigned on every pass, and after the loop it holds the last item
            // tried.
            ELRANOMetal copyElranoMetal = null;
            //进行计数
            int existCount = 0;

            //保存物料
            OperateELRANOGoods saveAndDel = new OperateELRANOGoods();

            // Pattern true saves one record per number, each with stock 1. Pattern false puts the
            // whole entered count on each record.
            bool pattern = GetInputPattern();

            // The numbers are built from the entered count, the pattern and the start number. The
            // loop runs once per entry, whatever count was typed.
            List<string> listGoodsNumber = GetNumberList(count, pattern, GetStartNumber());

            //加密后的列表
            Dictionary<string, byte[]> encryptionList = GetListAfterEncrypt(false);
            // Both image dictionaries are built once, with false and then true, and the same pair
            // is written under every item's ID.
            Dictionary<string, byte[]> encSmaPicList = GetListAfterEncrypt(true);

            for (int i = 0; i < listGoodsNumber.Count; i++)
            {
                // The copy is rebuilt from serialMetal on every pass, so each item starts from the
                // template rather than from the previous item.
                copyElranoMetal = GZip.UZipObject<ELRANOMetal>(elranoGood, serialMetal);

                copyElranoMetal.GoodsNumber = listGoodsNumber[i];
                // The ID is the shop number followed by the goods number. For example, shop "A1"
                // and number "1002" give "A11002".
                copyElranoMetal.ID = ShopInf.ShopNumber + copyElranoMetal.GoodsNumber;
                // In batch mode, stock and available stock both take the entered count. Lend and
                // sale counts stay at 0 from the template.
                if (!pattern)
                {
                    copyElranoMetal.StockCount = count;
                    copyElranoMetal.StockAvialiableCount = copyElranoMetal.StockCount;
                }
                //插入物料图片文件
                if (localImage.SetImage(encryptionList, copyElranoMetal.ID)
                    //生成缺省图片
                    && localImage.SetImage(encSmaPicList, copyElranoMetal.ID)
                     && SaveDefaulePic(copyElranoMetal.ID)
                    //插入黄金基本信息
                    && saveAndDel.SaveGoods(copyElranoMetal))
                {
                    // This branch runs only when all four calls return true. Since && stops at the
                    // first false, a failure skips the rest of the steps for this item.
                    if (!pattern)
                    {
                        // In batch mode the total is overwritten, not added to. With a count of 5,
                        // one successful save reports 5.
                        existCount = copyElranoMetal.StockCount;
                    }
                    else
                    {
                        // In per-item mode, each save adds one. With five numbers and a failure on
                        // the third, the total reported is 2.
                        existCount++;
                    }
                }
                else
                {
                    // The first failure ends the loop. Items saved before it are kept, and the
                    // summary below still appears.
                    MessageBox.Show(this, "添加编号为" + copyElranoMetal.GoodsNumber + "产品的产品失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }
            }
            // The summary appears even after a failure and gives only the successful total. The
            // form is reset in both cases.
            MessageBox.Show(this, "成功添加 " + existCount + " 件产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            //回收菜单的资源
            ResetMetal();
        }

        #endregion

        #region 钻石

        /// <summary>
        /// Follows the same steps as btnAddMetal_Click, but with the diamond form, the diamond
        /// thumbnail strip and ResetDiamondsInfo. The local variable names are the metal ones.
        /// </summary>
        private void btnAddDiamonds_Click(object sender, EventArgs e)
        {
            if (GetPicCount() == 0)
            {
                MessageBox.Show(this, "请拍摄照片", "提示", MessageBoxButtons.OK);
                return;
            }
            string returnStr = diamondsControl1.Check();
            if (returnStr != string.Empty)
            {
                MessageBox.Show(this, returnStr, "提示", MessageBoxButtons.OK);
                return;
            }
            int count = CheckGoodsCount();
            if (count == 0)
            {
                MessageBox.Show(this, "请输入件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ELRANODiamond elranoGood = new ELRANODiamond();
            elranoGood = this.diamondsControl1.GetValues(elranoGood);
            elranoGood.PicNames = showPicsControlDiamonds.PicSuffix;
            elranoGood.StockAvialiableCount = 1;
            elranoGood.StockCount = 1;
            elranoGood.StockDate = DateTime.Now;
            elranoGood.StockLendCount = 0;
            elranoGood.StockPerson = ShopInf.LoginUserName;
            elranoGood.StockSaleCount = 0;
            elranoGood.GoodsShopNumber = ShopInf.ShopNumber;
            elranoGood.OperationDate = DateTime.Now;
            // Every shared field must be set before this snapshot, because each per-item copy
            // below is rebuilt from it.
            byte[] serialMetal = GZip.ZipObject<ELRANODiamond>(elranoGood);

            ELRANODiamond copyElranoMetal = null;
            //进行计数
            int existCount = 0;

            //保存物料
            OperateELRANOGoods saveAndDel = new OperateELRANOGoods();

            bool pattern = GetInputPattern();

            List<string> listGoodsNumber = GetNumberList(count, pattern, GetStartNumber());

            //加密后的列表
            Dictionary<string, byte[]> encryptionList = GetListAfterEncrypt(false);
            Dictionary<string, byte[]> encSmaPicList = GetListAfterEncrypt(true);

            for (int i = 0; i < listGoodsNumber.Count; i++)
            {
                // Each pass starts again from the diamond template bytes.
                copyElranoMetal = GZip.UZipObject<ELRANODiamond>(elranoGood, serialMetal);

                copyElranoMetal.GoodsNumber = listGoodsNumber[i];
                copyElranoMetal.ID = ShopInf.ShopNumber + copyElranoMetal.GoodsNumber;
                if (!pattern)
                {
                    copyElranoMetal.StockCount = count;
                    copyElranoMetal.StockAvialiableCount = copyElranoMetal.StockCount;
                }
                //插入物料图片文件
                if (localImage.SetImage(encryptionList, copyElranoMetal.ID)
                    //生成缺省图片
                    && localImage.SetImage(encSmaPicList, copyElranoMetal.ID)
                     && SaveDefaulePic(copyElranoMetal.ID)
                    && saveAndDel.SaveGoods(copyElranoMetal))
                {
                    // The totals work as in the metal path: overwritten in batch mode, increased
                    // by one per save otherwise.
                    if (!pattern)
                    {
                        existCount = copyElranoMetal.StockCount;
                    }
                    else
                    {
                        existCount++;
                    }
                }
                else
                {
                    MessageBox.Show(this, "添加编号为" + copyElranoMetal.GoodsNumber + "产品的产品失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The loop stops at the first failed item, and the items saved before it stay
                    // saved.
                    break;
                }
            }
            // Shows the number of pieces reported as saved, then resets the diamond tab.
            MessageBox.Show(this, "成功添加 " + existCount + " 件产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            //回收菜单的资源
            ResetDiamondsInfo();
        }

        private void btnResetDiamonds_Click(object sender, EventArgs e)
        {
            ResetDiamondsInfo();
        }

        /// <summary>
        /// Unlike the metal strip, ShowPic gets true as its second argument here. The count is set
        /// again from the strip whether or not an image arrived.
        /// </summary>
        private void takePicControlDiamonds_PrisaliaTakePictrue(object sender, PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                this.showPicsControlDiamonds.ShowPic(e.ClickImage, true);
            }

            //修改已经拍照的计数
            this.takePicControlDiamonds.PicCount = this.showPicsControlDiamonds.ImageCount;

        }

        /// <summary>
        /// Leaving the diamond tab switches its capture control to view mode with the current photo
        /// count.
        /// </summary>
        private void tpDiamonds_Leave(object sender, EventArgs e)
        {
            takePicControlDiamonds.SetViewMode(TakePicOrViewPic.ViewPic, this.showPicsControlDiamonds.ImageCount);
        }


        /// <summary>
        /// The event's remaining count and image drive the count, the mode and the display, as on
        /// the metal tab.
        /// </summary>
        private void showPicsControlDiamonds_PrisaliaDeleteImage(object sender, PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                //修改已经拍照的计数
                this.takePicControlDiamonds.PicCount = e.GetCurrentPicCount;
                //进入显示模式
                this.takePicControlDiamonds.SetViewMode(TakePicOrViewPic.ViewPic, e.GetCurrentPicCount);
                //显示图片
                this.videoSourcePlayerDiamonds.DrawImage(e.GetImage);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// Clicking a diamond thumbnail leaves live capture and shows that image.
        /// </summary>
        private void showPicsControlDiamonds_PrisaliaMouseDown(object sender, PrisaliaMouseEventArgs e)
        {

            //进入显示图片模式
            this.takePicControlDiamonds.SetViewMode(TakePicOrViewPic.ViewPic, this.showPicsControlDiamonds.ImageCount);
            //显示图片
            this.videoSourcePlayerDiamonds.DrawImage(e.ClickImage);

        }
        #endregion

        /// <summary>
        /// A new QR code is generated from the event's ProductID on every style change and shown in
        /// the diamond barcode control.
        /// </summary>
        private void diamondsControl1_PrisaliaStyleChange(object sender, PrisaliaStyleChangeEventArgs e)
        {
            codeBarControlDiamonds.ShowPic(new QRCode().GetProductQRCode(e.ProductID));
        }

        /// <summary>
        /// Same as the diamond handler, but the code goes to the metal barcode control.
        /// </summary>
        private void prisaliaMetalControl1_PrisaliaStyleChange(object sender, PrisaliaStyleChangeEventArgs e)
        {
            codeBarControlMetal.ShowPic(new QRCode().GetProductQRCode(e.ProductID));
        }

        /// <summary>
        /// Opens StockCheck modally, so this form waits until it closes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            StockCheck frm = new StockCheck();
            frm.ShowDialog();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path, but the capture-control calls below
            // run on every call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            #region 释放摄像头请求的端口
            // Each capture control has its own try with an empty catch, so one that throws does
            // not skip the rest or keep base.Dispose from running.
            try
            {
                takePicControlJadeite.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            try
            {

                takePicControlJade.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            try
            {

                takePicControlOther.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            try
            {
                takePicControlTpColoredStone.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            try
            {
                takePicControlMetal.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            try
            {
                takePicControlDiamonds.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.ViewPic, 0);
            }
            catch { }
            #endregion

            // The base cleanup runs last, after all capture controls have been switched to view
            // mode.
            base.Dispose(disposing);
        }
    }


}
