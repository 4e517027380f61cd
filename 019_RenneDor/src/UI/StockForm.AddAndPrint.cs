/*
 * Handles two jobs on the stock form: printing labels for the goods listed in the print grid, and
 * adding new goods from whichever category tab is showing. Label printing reloads each grid item
 * from the web API or a local query, depending on a control's setting. It then maps each goods
 * number to its available count, may ask for confirmation in a note dialog, prints, and clears the
 * selection. Adding goods validates the selected tab's controls, builds one goods template and
 * saves a copy under each generated number. Almost every helper picks its controls by switching on
 * the selected TabPage's Name, so a tab missing from a switch gets that helper's default result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PriviTra;
using PriviTra.Common;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Couchbase;
using ELRANO.Model.jewelry.Commodity;
using FenreRa.Aliyun;
using ELRANO.Model.Response;
using RenneDor.BLL;
using Util = PriviTra;
using DAL = RaldaRa;

namespace RenneDor.UI
{
    public partial class StockForm : Form, SyvoVia.IFormInterface
    {
        /// <summary>
        /// Prints labels for the goods listed in dgvPrintList. If the grid is empty it returns
        /// without any message, and if no GoDEX printer is found it stops before touching any data.
        /// </summary>
        private void btPrintLable_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPrintList.Rows.Count == 0)
                {
                    return;
                }

                if (!Prisalia.PrintLabel.CheckPrintLabel.CheckPrinter("GoDEX"))
                {
                    MessageBox.Show(this, "没有找到GoDEX标签打印机", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The grid is assumed to be bound to a List<ELRANOGoodsBase>. Any other data
                // source makes the cast throw, and the catch below shows that error.
                this.forTPPrint.printList = (List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase>)this.dgvPrintList.DataSource;
                // Collects freshly loaded copies of the grid items. These later replace printList,
                // so the labels use current data rather than the grid's stale objects.
                List<ELRANOGoodsBase> elranoGoodsLists = new List<ELRANOGoodsBase>();
                // In Internet mode each item is fetched by its ID, model type and the account
                // UUID. A response without Success is skipped without a message, so the printed
                // list can be shorter than the grid.
                if (localOrInternetControlTpPrint.GetLocalOrInternet() == ELRANO.Model.PrisaliaEnum.LocalOrInternet.Internet)
                {
                    ELRANOSingleGoodsResponse goodsResponse;
                    foreach (ELRANOGoodsBase goods in this.forTPPrint.printList)
                    {
                        goodsResponse = DAL.PrisaliaWebAPI.Sale.GetSingleGoods(goods.GetID(), goods.ModelType(), ShopInf.AccountInfo.UUID);
                        if (goodsResponse.Success)
                        {
                            elranoGoodsLists.Add(goodsResponse.GetGoodsByType(goods.ModelType()));
                        }
                    }
                }
                else
                {
                    // In local mode an item that cannot be found triggers a Yes/No prompt.
                    // Answering No aborts the whole print and Yes skips only that item. The prompt
                    // shows the ID from its eighth character on.
                    LocalQuery localQuery = new LocalQuery();
                    ELRANO.Model.ELRANOModel.ELRANOGoods goodsTemp = null;
                    foreach (ELRANOGoodsBase goods in this.forTPPrint.printList)
                    {
                        goodsTemp = null;
                        goodsTemp = localQuery.GetSingleELRANOGoods(goods.GetID());
                        if (goodsTemp == null)
                        {
                            if (MessageBox.Show(this, "没有找到编号为 " + goods.GetID().Substring(7) + " 的产品，时候继续", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        else
                        {
                            elranoGoodsLists.Add(goodsTemp);
                        }
                    }
                }

                // Print below reads printList, so it must hold the reloaded items before Print is
                // called.
                this.forTPPrint.printList = elranoGoodsLists;

                // Keys are goods numbers and values are available stock counts. Dictionary.Add
                // throws on a duplicate goods number, and the catch at the end turns that into a
                // message, so nothing is printed.
                Dictionary<string, int> goodsNumberCountDic = new Dictionary<string, int>();

                foreach (ELRANOGoodsBase goods in elranoGoodsLists)
                {
                    // GetPropertyValue returns object, so these properties must hold a boxed
                    // string-convertible value and a boxed int; any other type makes the (int)
                    // cast throw.
                    goodsNumberCountDic.Add(goods.GetPropertyValue("GoodsNumber").ToString(), (int)goods.GetPropertyValue("StockAvialiableCount"));
                }


                // The note dialog appears only when at least one item has StockCount above 1. For
                // example, stock counts 1 and 3 show the dialog, while all 1s print directly.
                // Cancelling the dialog aborts printing, and the same dictionary object is then
                // passed to Print.
                if (elranoGoodsLists.FindIndex((ELRANOGoodsBase p) => { return (int)p.GetPropertyValue("StockCount") > 1; }) > -1)
                {
                    PrintLabelNote pln = new PrintLabelNote(goodsNumberCountDic);

                    if (pln.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }


                // Only a positive printed count clears the product selection and rebinds the grid
                // to the list ClearSelectedList returns. If nothing was printed, the grid stays as
                // it was.
                int printCount = this.forTPPrint.Print(goodsNumberCountDic);
                if (printCount > 0)
                {
                    this.SetDataSource(dgvPrintList, productViewsControl1.ClearSelectedList());
                }
            }
            catch (Exception ex)
            {
                // Any exception on this path, such as the DataSource cast, the duplicate-key Add
                // or an int cast, ends the print with its message.
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// openedTab holds the tab last entered, so a repeated Enter for the same tab returns at
        /// once. The camera is wired to videoSourcePlayerOther only on the first entry, guarded by
        /// wasSetVideoSourcePlayerOther; later entries only refresh it.
        /// </summary>
        private void tpOther_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            // BeginInvoke queues ClearVideoSourcePlayers on the UI message loop, so it runs after
            // this handler finishes, which is after the camera setup below.
            this.BeginInvoke(new Action(()=> { 
                ClearVideoSourcePlayers();
            }));

            if (!this.wasSetVideoSourcePlayerOther)
            {
                this.takePicControlOther.SetVideoSourcePlayer(this.videoSourcePlayerOther, this.videoSourcePlayerOther);
                this.wasSetVideoSourcePlayerOther = true;
                // Setting Material and WantLetter happens only together with the first camera
                // wiring, inside the same once-only branch.
                this.basicInfoControlOther.Material = "其它Q";
                this.basicInfoControlOther.WantLetter(true);
            }
            else
            {
                this.takePicControlOther.RefreshCamera();
            }

            // Opening the tab always clears any half-entered data for the Other goods.
            this.ResetOtherInfo();
        }

        /// <summary>
        /// Sets half-width IME mode and moves focus to the tab control; a focus failure is
        /// reported, not thrown.
        /// </summary>
        private void StockForm_Load(object sender, EventArgs e)
        {
            this.ImeMode = ImeMode.OnHalf;
            try
            {
                this.tabControl1.Focus();
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Each time the form becomes visible, it goes back to the first tab. Hiding the form does
        /// nothing here.
        /// </summary>
        private void StockForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Focus();
            }
        }

        /// <summary>
        /// Creates ForTpCheckOut once, on the first entry into this tab, and keeps it.
        /// btnCheckOut_Click and the product double-click handler use forTpCheckOut without a null
        /// check, so they depend on this tab having been entered first.
        /// </summary>
        private void tpCheckOut_Enter(object sender, EventArgs e)
        {
            if (openedTab == sender) return; openedTab = sender;
            if (this.forTpCheckOut == null)
            {
                this.forTpCheckOut = new ForTpCheckOut();
            }

        }
        /// <summary>
        /// When the compare control has no weight (0), it tries to read one from the scale. A read
        /// that throws counts as 0. A positive reading is stored in the control, and anything 0 or
        /// below asks for manual entry and stops the search.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            if (this.smartCompareControl1.GetWeight() == 0)
            {

                float weight = 0;
                try
                {
                    new MireLin.GetWeight().GetW(ref weight);
                }
                catch
                {
                    weight = 0;
                }
                // The two separate checks mean a negative reading is neither stored nor accepted.
                if (weight > 0)
                {
                    this.smartCompareControl1.SetWeight(weight);
                }
                if (weight <= 0)
                {
                    MessageBox.Show(this, "获取的重量为0，请手工输入重量", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
            // Gives forTpCheckOut the search criteria, resets isPreviousPage, then loads goods and
            // images on a new background thread. Each click starts a new thread and overwrites the
            // thread field.
            this.forTpCheckOut.SetWeightSearch = this.smartCompareControl1.GetWeightSearch();
            this.isPreviousPage = false;
            thread = new Thread(new ThreadStart(GetELRANOGoodsAndImages));
            thread.Start();
        }
        /// <summary>
        /// The sender must be a SyvoVia.ProductView; its GoodsBase is shown through forTpCheckOut,
        /// and any failure is reported in a message box.
        /// </summary>
        private void productView1TpCheck_MyView_MouseDoubleClickEvent(object sender, MouseEventArgs e)
        {
            try
            {
                this.forTpCheckOut.ShowProduct(((SyvoVia.ProductView)sender).GoodsBase);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// A right-click on a data row (RowIndex -1 is the header) makes that row the only selected
        /// one.
        /// </summary>
        private void dgvPrintList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex > -1)
            {
                this.dgvPrintList.ClearSelection();
                this.dgvPrintList.Rows[e.RowIndex].Selected = true;
            }

        }
        /// <summary>
        /// When chufaCheckedChanged is false the event is ignored, so the checkbox can be set from
        /// code without changing the selection. Otherwise it selects or deselects the current page
        /// and rebinds the print grid to the returned list.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chufaCheckedChanged)
            {
                return;
            }
            List<ELRANOGoodsBase> goodsList;
            if (this.checkBoxSelectAll.Checked)
            {
                goodsList = this.productViewsControl1.SelectCurrentPage();
            }
            else
            {
                goodsList = this.productViewsControl1.CancelSelectCurrentPage();
            }
            this.SetDataSource(dgvPrintList, goodsList);

        }
        /// <summary>
        /// A null ClickImage adds no picture, but the take-picture control's count is still synced
        /// to the gallery's count.
        /// </summary>
        private void takePicControl1_PrisaliaTakePictrue(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                this.showPicsControlJadeite.ShowPic(e.ClickImage);
            }
            this.takePicControlJadeite.PicCount = this.showPicsControlJadeite.ImageCount;
        }

        /// <summary>
        /// After a Jadeite photo is deleted, syncs the count, switches to video view and draws the
        /// image the event supplies. Errors are shown with their full ToString text.
        /// </summary>
        private void showPicsControl1_PrisaliaDeleteImage(object sender, SyvoVia.PrisaliaControls.PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                this.takePicControlJadeite.PicCount = e.GetCurrentPicCount;
                this.takePicControlJadeite.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, e.GetCurrentPicCount);
                this.videoSourcePlayerJadeite.DrawImage(e.GetImage);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }



        /// <summary>
        /// Redraws the Jadeite QR code from the new product ID whenever the style changes.
        /// </summary>
        private void basicInfoControl2_PrisaliaStyleChange(object sender, SyvoVia.PrisaliaControls.PrisaliaStyleChangeEventArgs e)
        {
            this.codeBarControlJadeite.ShowPic(new Util.QRCode().GetProductQRCode(e.ProductID));
        }

        /// <summary>
        /// Every helper this method calls reads the selected tab, so it adds goods for whichever
        /// tab is showing. Checks run in order (photos, basic info, price, count), and the first
        /// failure shows its message and returns before anything is saved.
        /// </summary>
        private void btnAddJadeite_Click(object sender, EventArgs e)
        {
            //检查图片是否为空
            if (GetPicCount() == 0)
            {
                MessageBox.Show(this, "请拍摄照片", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //检查标卡信息是否为空
            string strError = CheckBasicInfo();
            if (strError != "")
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //检查价格信息
            strError = CheckPriceInfo();
            if (strError != "")
            {
                MessageBox.Show(this, strError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CheckGoodsCount also returns 0 for a tab it does not know, so such a tab stops here
            // with the count prompt.
            int wantCount = CheckGoodsCount();
            if (wantCount == 0)
            {
                MessageBox.Show(this, "请输入件数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The template is serialized once. Each loop pass rebuilds an independent copy from
            // these bytes, so changing one copy's number, ID or stock never touches the others.
            ELRANO.Model.ELRANOModel.ELRANOGoods goods = Assignment();
            byte[] bufferGoods = GZip.ZipObject(goods);
            ELRANO.Model.ELRANOModel.ELRANOGoods goodsTemp = null;
            int count = 0;
            OperateELRANOGoods operateELRANOGoods = new OperateELRANOGoods();

            // inputPattern decides how stock is counted. When it is false, every saved record gets
            // StockCount = wantCount, and count is set to that value. When it is true, records
            // keep the template's StockCount of 1 and count goes up by one per saved number. For
            // example, wantCount 5 gives count 5 in the first mode, while three saved numbers give
            // count 3 in the second.
            bool inputPattern = GetInputPattern();
            List<string> numberList = GetNumberList(wantCount, inputPattern, GetStartNumber());
            // Normal and HD images are encrypted once here, and the same dictionaries are stored
            // under every new ID in the loop.
            Dictionary<string, byte[]> dbJpg = GetListAfterEncrypt(false);
            Dictionary<string, byte[]> dbJpgHD = GetListAfterEncrypt(true);

            for (int i = 0; i < numberList.Count; i++)
            {
                goodsTemp = GZip.UZipObject<ELRANO.Model.ELRANOModel.ELRANOGoods>(goods, bufferGoods);
                goodsTemp.GoodsNumber = numberList[i];
                // The ID is the shop number followed by the goods number, the same form
                // Assignment(string) builds.
                goodsTemp.ID = PriviTra.ShopInf.ShopNumber + goodsTemp.GoodsNumber;

                if (!inputPattern)
                {
                    goodsTemp.StockCount = wantCount;
                    goodsTemp.StockAvialiableCount = goodsTemp.StockCount;
                }


                // The && chain saves normal images, HD images, the default thumbnail and then the
                // record, and it stops at the first step that fails. A failure shows a message and
                // ends the loop, but items saved before it stay saved.
                if (this.localImage.SetImage(dbJpg, goodsTemp.ID) && this.localImage.SetImage(dbJpgHD, goodsTemp.ID) && SaveDefaulePic(goodsTemp.ID) && operateELRANOGoods.SaveGoods(goodsTemp))
                {
                    if (!inputPattern)
                    {
                        count = goodsTemp.StockCount;
                    }
                    else
                    {
                        count++;
                    }

                }
                else
                {
                    MessageBox.Show(this, "添加编号为" + goodsTemp.GoodsNumber + "产品的产品失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                }

            }


            // This runs even after a failure, reporting how many were added, and then the tab's
            // controls are reset either way.
            MessageBox.Show(this, "成功添加 " + count + " 件产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.ResetGoodsControl();
        }

        /// <summary>
        /// Picks the HD or normal image list from the selected tab's picture control and encrypts
        /// it with this.format. An unknown tab name leaves the list empty, so an empty list is
        /// encrypted.
        /// </summary>
        private Dictionary<string, byte[]> GetListAfterEncrypt(bool ifHD)
        {
            Dictionary<string, byte[]> dbJpg = new Dictionary<string, byte[]>();
            List<Image> images = new List<Image>();
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    if (ifHD)
                    {
                        images = this.showPicsControlJadeite.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlJadeite.GetImageList();
                    }
                    break;
                case "tpJade":
                    if (ifHD)
                    {
                        images = this.showPicsControlJade.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlJade.GetImageList();
                    }
                    break;
                case "tpOther":
                    if (ifHD)
                    {
                        images = this.showPicsControlOther.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlOther.GetImageList();
                    }
                    break;
                case "tpColoredStone":
                    if (ifHD)
                    {
                        images = this.showPicsControlTpColoredStone.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlTpColoredStone.GetImageList();
                    }
                    break;
                case "tpDiamonds":
                    if (ifHD)
                    {
                        images = this.showPicsControlDiamonds.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlDiamonds.GetImageList();
                    }
                    break;
                case "tpMetal":
                    if (ifHD)
                    {
                        images = this.showPicsControlMetal.GetHDList();
                    }
                    else
                    {
                        images = this.showPicsControlMetal.GetImageList();
                    }
                    break;
            }

            dbJpg = EncryptFile.GetEncBytes(images, this.format);
            return dbJpg;
        }

        /// <summary>
        /// Returns the selected tab's input-pattern choice, or false for an unknown tab, which
        /// means the one-number, full-count mode in the add loop.
        /// </summary>
        private bool GetInputPattern()
        {
            bool inputPattern = false;
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    inputPattern = this.inputPatternControl1.GetInputPattern();
                    break;
                case "tpJade":
                    inputPattern = this.inputPatternControl2.GetInputPattern();
                    break;
                case "tpOther":
                    inputPattern = this.inputPatternControl3.GetInputPattern();
                    break;
                case "tpColoredStone":
                    inputPattern = this.inputPatternControlTpColoredStone.GetInputPattern();
                    break;
                case "tpDiamonds":
                    inputPattern = this.inputPatternControlDiamonds.GetInputPattern();
                    break;
                case "tpMetal":
                    inputPattern = this.inputPatternControlMetal.GetInputPattern();
                    break;
            }

            return inputPattern;
        }

        /// <summary>
        /// Stores the selected tab's thumbnail (GetThumbnailImage(true)) as the default image under
        /// id. An unknown tab returns false, which makes the add loop report a failure for the
        /// first item.
        /// </summary>
        private bool SaveDefaulePic(string id)
        {
            bool ifSaveDefaultPic = false;
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlJadeite.GetThumbnailImage(true), id);
                    break;
                case "tpJade":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlJade.GetThumbnailImage(true), id);
                    break;
                case "tpOther":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlOther.GetThumbnailImage(true), id);
                    break;
                case "tpColoredStone":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlTpColoredStone.GetThumbnailImage(true), id);
                    break;
                case "tpDiamonds":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlDiamonds.GetThumbnailImage(true), id);
                    break;
                case "tpMetal":
                    ifSaveDefaultPic = this.localImage.SetDefaultImage(this.showPicsControlMetal.GetThumbnailImage(true), id);
                    break;
            }
            return ifSaveDefaultPic;
        }




        /// <summary>
        /// Number generation always goes through basicInfoControlJade, whichever tab is selected.
        /// Only the start number, from GetStartNumber, differs per tab.
        /// </summary>
        private List<string> GetNumberList(int count, bool inputPattern, string startNumber)
        {
            List<string> numberList = new List<string>();

            numberList = this.basicInfoControlJade.GetNumberList(count, inputPattern, startNumber);
            return numberList;

        }

        /// <summary>
        /// Diamonds and Metal read the start number from their own controls, not from a basic-info
        /// control. An unknown tab gives an empty string.
        /// </summary>
        private string GetStartNumber()
        {
            string startNumber = "";
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    startNumber = basicInfoControlJadeite.GetGoodsNumber();
                    break;
                case "tpJade":
                    startNumber = this.basicInfoControlJade.GetGoodsNumber();
                    break;
                case "tpOther":
                    startNumber = this.basicInfoControlOther.GetGoodsNumber();
                    break;
                case "tpColoredStone":
                    startNumber = this.basicInfoControlTpColoredStone.GetGoodsNumber();
                    break;
                case "tpDiamonds":
                    startNumber = this.diamondsControl1.GetGoodsNumber();
                    break;
                case "tpMetal":
                    startNumber = this.prisaliaMetalControl1.GetGoodsNumber();
                    break;
            }
            return startNumber;
        }

        /// <summary>
        /// Reads the wanted piece count from the selected tab's input-pattern control, or 0 for an
        /// unknown tab.
        /// </summary>
        private int CheckGoodsCount()
        {
            int resultCount = 0;
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    resultCount = this.inputPatternControl1.GetWantCount();
                    break;
                case "tpJade":
                    resultCount = this.inputPatternControl2.GetWantCount();
                    break;
                case "tpOther":
                    resultCount = this.inputPatternControl3.GetWantCount();
                    break;
                case "tpColoredStone":
                    resultCount = this.inputPatternControlTpColoredStone.GetWantCount();
                    break;
                case "tpDiamonds":
                    resultCount = this.inputPatternControlDiamonds.GetWantCount();
                    break;
                case "tpMetal":
                    resultCount = this.inputPatternControlMetal.GetWantCount();
                    break;
            }
            return resultCount;
        }

        /// <summary>
        /// An empty string means the price check passed. Diamonds, Metal and unknown tabs are not
        /// checked, so they always pass.
        /// </summary>
        private string CheckPriceInfo()
        {
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    return priceControlJadeite.Check();
                case "tpJade":
                    return priceControlJade.Check();
                case "tpOther":
                    return priceControlOther.Check();
                case "tpColoredStone":
                    return this.priceControlTpColoredStone.Check();
            }
            return "";
        }

        /// <summary>
        /// As with CheckPriceInfo, only four tabs are validated, and every other tab returns the
        /// empty string that means valid.
        /// </summary>
        private string CheckBasicInfo()
        {
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    return basicInfoControlJadeite.Check();
                case "tpJade":
                    return basicInfoControlJade.Check();
                case "tpOther":
                    return basicInfoControlOther.Check();
                case "tpColoredStone":
                    return this.basicInfoControlTpColoredStone.Check();
            }
            return "";
        }

        /// <summary>
        /// Returns the selected tab's gallery image count, or 0 for an unknown tab, which stops the
        /// add with the photo prompt.
        /// </summary>
        private int GetPicCount()
        {
            int picCount = 0;
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    picCount = this.showPicsControlJadeite.ImageCount;
                    break;
                case "tpJade":
                    picCount = this.showPicsControlJade.ImageCount;
                    break;
                case "tpOther":
                    picCount = this.showPicsControlOther.ImageCount;
                    break;
                case "tpColoredStone":
                    picCount = this.showPicsControlTpColoredStone.ImageCount;
                    break;
                case "tpDiamonds":
                    picCount = this.showPicsControlDiamonds.ImageCount;
                    break;
                case "tpMetal":
                    picCount = this.showPicsControlMetal.ImageCount;
                    break;
            }
            return picCount;
        }

        /// <summary>
        /// Only the Jadeite, Jade, Other and ColoredStone tabs have a reset here; for other tabs
        /// nothing is cleared after an add or a Reset click.
        /// </summary>
        private void ResetGoodsControl()
        {
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    this.ResetJadeiteInfo();
                    break;
                case "tpJade":
                    this.ResetJadeInfo();
                    break;
                case "tpOther":
                    this.ResetOtherInfo();
                    break;
                case "tpColoredStone":
                    this.ResetTpColoredStoneInfo();
                    break;
            }
        }
        /// <summary>
        /// Clears every Jadeite input control, then restores the default take mode and picture
        /// view. The view is set last so it uses the image count after the gallery has been
        /// cleared.
        /// </summary>
        private void ResetJadeiteInfo()
        {
            this.showPicsControlJadeite.ResetControl();
            this.basicInfoControlJadeite.ResetControl();
            this.jateiteInfoControlJadeite.ResetControl();
            this.dataInforControlJadeite.ResetControl();
            this.priceControlJadeite.ResetControl();
            this.codeBarControlJadeite.ResetControl();
            this.inputPatternControl1.ResetControl();
            this.takePicControlJadeite.SetTakeMode(ELRANO.Model.PrisaliaEnum.TakePictrueMode.JadeWenJian);
            this.takePicControlJadeite.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Pic, showPicsControlJadeite.ImageCount);
        }

        /// <summary>
        /// Builds the template from the selected tab and then gives it the number and shop-prefixed
        /// ID, which the add loop otherwise sets on each copy.
        /// </summary>
        private ELRANO.Model.ELRANOModel.ELRANOGoods Assignment(string goodsNumber)
        {
            ELRANO.Model.ELRANOModel.ELRANOGoods goods = Assignment();


            goods.ID = PriviTra.ShopInf.ShopNumber + goodsNumber;
            goods.GoodsNumber = goodsNumber;
            return goods;
        }
        /// <summary>
        /// Each of the tab's controls fills the goods in turn through GetValues, so a later control
        /// can overwrite a field an earlier one set. Diamonds, Metal and unknown tabs match no case
        /// and get only the defaults below.
        /// </summary>
        private ELRANO.Model.ELRANOModel.ELRANOGoods Assignment()
        {
            ELRANO.Model.ELRANOModel.ELRANOGoods goods = new ELRANO.Model.ELRANOModel.ELRANOGoods();
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "tpJadeite":
                    goods = this.basicInfoControlJadeite.GetValues(goods);
                    goods = this.jateiteInfoControlJadeite.GetValues(goods);
                    goods = this.dataInforControlJadeite.GetValues(goods);
                    goods = this.priceControlJadeite.GetValues(goods);
                    goods.PCPhotoCount = this.showPicsControlJadeite.PicSuffix;
                    break;
                case "tpJade":
                    goods = this.basicInfoControlJade.GetValues(goods);
                    goods = this.jadeInfoControlJade.GetValues(goods);
                    goods = this.dataInforControlJade.GetValues(goods);
                    goods = this.priceControlJade.GetValues(goods);
                    goods.PCPhotoCount = this.showPicsControlJade.PicSuffix;
                    break;
                case "tpOther":
                    goods = this.basicInfoControlOther.GetValues(goods);
                    goods = this.otherInfoControlOther.GetValues(goods);
                    goods = this.dataInforControlOther.GetValues(goods);
                    goods = this.priceControlOther.GetValues(goods);
                    goods.PCPhotoCount = this.showPicsControlOther.PicSuffix;
                    break;
                case "tpColoredStone":
                    goods = this.basicInfoControlTpColoredStone.GetValues(goods);
                    goods = this.coloredStoneControl1.GetValues(goods);
                    goods = this.coloredStoneDataInfoControl1.GetValues(goods);
                    goods = this.priceControlTpColoredStone.GetValues(goods);
                    goods.PCPhotoCount = this.showPicsControlTpColoredStone.PicSuffix;
                    break;
            }



            // These stock defaults come after the controls, so they always override any stock
            // values the controls entered. The add loop later replaces StockCount when the input
            // pattern is false.
            goods.StockAvialiableCount = 1;
            goods.StockCount = 1;
            goods.StockDate = DateTime.Now;
            goods.StockLendCount = 0;
            goods.StockPerson = ShopInf.LoginUserName;
            goods.StockSaleCount = 0;
            goods.GoodsShopNumber = ShopInf.ShopNumber;
            goods.OperationDate = DateTime.Now;

            return goods;
        }

        /// <summary>
        /// Clears the selected tab's inputs without saving anything.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.ResetGoodsControl();
        }

        /// <summary>
        /// Clicking a Jadeite thumbnail switches to video view and draws that image in the player.
        /// </summary>
        private void showPicsControl1_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            this.takePicControlJadeite.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, showPicsControlJadeite.ImageCount);
            this.videoSourcePlayerJadeite.DrawImage(e.ClickImage);

        }

        /// <summary>
        /// Adds a non-null captured image to the Jade gallery and syncs the take-picture count
        /// either way.
        /// </summary>
        private void takePicControlJade_PrisaliaTakePictrue(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                this.showPicsControlJade.ShowPic(e.ClickImage);
            }
            this.takePicControlJade.PicCount = this.showPicsControlJade.ImageCount;

        }

        /// <summary>
        /// Unlike the Jadeite handler, this syncs the count and draws the image without switching
        /// the view mode.
        /// </summary>
        private void showPicsControlJade_PrisaliaDeleteImage(object sender, SyvoVia.PrisaliaControls.PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                this.takePicControlJade.PicCount = e.GetCurrentPicCount;
                this.videoSourcePlayerJade.DrawImage(e.GetImage);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        /// <summary>
        /// Redraws the Jade QR code from the new product ID whenever the style changes.
        /// </summary>
        private void basicInfoControlJade_PrisaliaStyleChange(object sender, SyvoVia.PrisaliaControls.PrisaliaStyleChangeEventArgs e)
        {
            this.codeBarControlJade.ShowPic(new Util.QRCode().GetProductQRCode(e.ProductID));
        }

        /// <summary>
        /// Same reset sequence as the Jadeite tab, applied to the Jade controls and
        /// inputPatternControl2.
        /// </summary>
        private void ResetJadeInfo()
        {
            this.showPicsControlJade.ResetControl();
            this.basicInfoControlJade.ResetControl();
            this.jadeInfoControlJade.ResetControl();
            this.dataInforControlJade.ResetControl();
            this.priceControlJade.ResetControl();
            this.codeBarControlJade.ResetControl();
            this.inputPatternControl2.ResetControl();
            this.takePicControlJade.SetTakeMode(ELRANO.Model.PrisaliaEnum.TakePictrueMode.JadeWenJian);
            this.takePicControlJade.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Pic, showPicsControlJade.ImageCount);
        }

        /// <summary>
        /// Clicking a Jade thumbnail switches to video view and draws that image in the player.
        /// </summary>
        private void showPicsControlJade_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            this.takePicControlJade.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, showPicsControlJade.ImageCount);
            this.videoSourcePlayerJade.DrawImage(e.ClickImage);
        }

        /// <summary>
        /// Adds a non-null captured image to the Other gallery and syncs the take-picture count
        /// either way.
        /// </summary>
        private void takePicControlOther_PrisaliaTakePictrue(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            if (e.ClickImage != null)
            {
                this.showPicsControlOther.ShowPic(e.ClickImage);
            }
            this.takePicControlOther.PicCount = this.showPicsControlOther.ImageCount;
        }

        /// <summary>
        /// Syncs the Other count and draws the image the event supplies; errors are shown with
        /// their full text.
        /// </summary>
        private void showPicsControlOther_PrisaliaDeleteImage(object sender, SyvoVia.PrisaliaControls.PrisaliaDeleteImageEventArgs e)
        {
            try
            {
                this.takePicControlOther.PicCount = e.GetCurrentPicCount;
                this.videoSourcePlayerOther.DrawImage(e.GetImage);

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        /// <summary>
        /// Redraws the Other QR code from the new product ID whenever the style changes.
        /// </summary>
        private void basicInfoControlOther_PrisaliaStyleChange(object sender, SyvoVia.PrisaliaControls.PrisaliaStyleChangeEventArgs e)
        {
            this.codeBarControlOther.ShowPic(new Util.QRCode().GetProductQRCode(e.ProductID));
        }

        /// <summary>
        /// Same reset sequence for the Other controls and inputPatternControl3; tpOther_Enter calls
        /// it on every new entry into the tab.
        /// </summary>
        private void ResetOtherInfo()
        {
            this.showPicsControlOther.ResetControl();
            this.basicInfoControlOther.ResetControl();
            this.otherInfoControlOther.ResetControl();
            this.dataInforControlOther.ResetControl();
            this.priceControlOther.ResetControl();
            this.codeBarControlOther.ResetControl();
            this.inputPatternControl3.ResetControl();
            this.takePicControlOther.SetTakeMode(ELRANO.Model.PrisaliaEnum.TakePictrueMode.JadeWenJian);
            this.takePicControlOther.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Pic, showPicsControlOther.ImageCount);
        }

        /// <summary>
        /// Clicking an Other thumbnail switches to video view and draws that image in the player.
        /// </summary>
        private void showPicsControlOther_PrisaliaMouseDown(object sender, SyvoVia.PrisaliaControls.PrisaliaMouseEventArgs e)
        {
            this.takePicControlOther.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, showPicsControlOther.ImageCount);
            this.videoSourcePlayerOther.DrawImage(e.ClickImage);
        }

        /// <summary>
        /// Leaving the Jade tab puts its take-picture control back into video view, using the
        /// current image count.
        /// </summary>
        private void tpJade_Leave(object sender, EventArgs e)
        {
            this.takePicControlJade.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, this.showPicsControlJade.ImageCount);
        }

        /// <summary>
        /// Leaving the Other tab puts its take-picture control back into video view, using the
        /// current image count.
        /// </summary>
        private void tpOther_Leave(object sender, EventArgs e)
        {
            this.takePicControlOther.SetViewMode(ELRANO.Model.PrisaliaEnum.TakePicOrViewPic.Video, this.showPicsControlOther.ImageCount);
        }
    }
}
