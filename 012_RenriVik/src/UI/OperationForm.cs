/*
 * Shows the goods passed in as one grid for a single stock operation, one of the OperationType
 * cases, and submits the user's quantities and prices through the Sale service. Load fills the
 * grid from operationList, whose index matches the grid row throughout. Edits to a cell and the
 * uniform discount box keep the discount, quantity and settlement columns in step through
 * CountSingleRowSalePrice, and refresh the footer total. btnOperation_Click validates the grid,
 * sends the request and stores the returned order number. It then disables itself, which enables
 * printing for most types and tells FormClosing which flags to raise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriviTra;
using ELRANO.Model.Response;
using ELRANO.Model.ELRANOModel;
using static RaldaRa.PrisaliaWebAPI;
using RenriVik.BLL;
using System.Drawing;
using System.ComponentModel;
namespace RenriVik.UI
{
    /// <summary>
    /// 操作主窗体
    /// </summary>
    public partial class OperationForm : Form, SyvoVia.IFormInterface
    {
        /// <summary>
        /// Signature of SetObjectNull. FormClosing always passes true first, and passes true second
        /// only when btnOperation was disabled by a successful submission.
        /// </summary>
        public delegate void MyDelegate(bool setNull, bool isClear);
        public event MyDelegate SetObjectNull;
        /// <summary>
        /// Goods shown in the grid. Row i of dgvOperationList corresponds to operationList[i],
        /// which every per-row lookup below relies on.
        /// </summary>
        private List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> operationList;
        private ForOperation forOperation;
        private ELRANO.Model.PrisaliaEnum.OperationType operationType;
        /// <summary>
        /// Grid column positions used throughout. They must match the column order added in
        /// InitializeComponent: available, quantity, price, discount, settlement. The label price
        /// column 3 is addressed by literal index instead.
        /// </summary>
        private int ColumnIndexAvialiableCount = 4;
        private int ColumnIndexSaleCount = 5;
        private int ColumnIndexUnitPrice = 6;
        private int ColumnIndexSumPrice = 8;
        private int ColumnIndexAccount = 7;
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown. When true, the available
        /// and default quantities come from raw stock counts instead of StockAvialiableCount.
        /// </summary>
        public bool isScan = false;
        /// <summary>
        /// Order number from a successful submission. It is passed to Print, and the print button
        /// is enabled only after that success.
        /// </summary>
        private string orderNum="";
        /// <summary>
        /// Single handler stored by the OnResponse accessors. It receives a failed response only
        /// when the error is a login timeout.
        /// </summary>
        Action<ELRANOResponse> onResponse = null;

        public OperationForm(List<ELRANO.Model.ELRANOModel.ELRANOGoodsBase> list, ELRANO.Model.PrisaliaEnum.OperationType _operationType)
        {
            InitializeComponent();
            this.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            operationList = list;
            operationType = _operationType;
        }


        private void OperationForm_Load(object sender, EventArgs e)
        {
            // Half-width input for the form. The grid itself is set to ImeMode.Off in the
            // designer.
            this.ImeMode =ImeMode.OnHalf;
            // ForOperation wraps the same list and later provides phone validation and printing.
            forOperation = new ForOperation(operationList);
            // Adds one empty row per goods item. User-added rows are disabled, so the row count
            // equals operationList.Count from here on.
            dgvOperationList.Rows.Add(operationList.Count);
            // Both count headers take the operation type's name, so they read as that operation's
            // quantity and available count.
            dgvOperationList.Columns[ColumnIndexSaleCount].HeaderText = operationType.ToString() + "数";
            dgvOperationList.Columns[ColumnIndexAvialiableCount].HeaderText = "可" + operationType.ToString() + "数";
            float labelPriceSum = 0;
            // One reusable reader. SetELRANOGoodsBase points it at each item in turn before its
            // properties are read.
            SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne simple = new SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne();
            for (int i = 0, j = operationList.Count; i < j; i++)
            {
                simple.SetELRANOGoodsBase(operationList[i]);
                dgvOperationList[0, i].Value = i + 1;
                dgvOperationList[1, i].Value = simple.GoodsNumber;
                dgvOperationList[2, i].Value = simple.GoodsName;
                dgvOperationList[3, i].Value = simple.LabelPrice;
                dgvOperationList[ColumnIndexUnitPrice, i].Value = simple.LabelPrice;
                // The limit depends on the operation. 退还 uses the lent stock, 退货 uses the sold
                // stock, and the others use the available stock. Example when scanning: StockCount
                // 10, sold 3 and lent 2 give 5.
                switch (operationType)
                {
                    case ELRANO.Model.PrisaliaEnum.OperationType.退还:
                        dgvOperationList[ColumnIndexAvialiableCount, i].Value = simple.StockLendCount;
                        break;
                    case ELRANO.Model.PrisaliaEnum.OperationType.退货:
                        dgvOperationList[ColumnIndexAvialiableCount, i].Value = simple.StockSaleCount;
                        break;
                    default:
                        if (!isScan)
                        {
                            dgvOperationList[ColumnIndexAvialiableCount, i].Value = simple.StockAvialiableCount;
                        }
                        else
                        {
                            dgvOperationList[ColumnIndexAvialiableCount, i].Value = simple.StockCount - simple.StockSaleCount - simple.StockLendCount;
                        }
                        break;
                }
                // An item with exactly one available unit gets a read-only quantity cell, which
                // fixes it at the value set just below.
                if (simple.StockAvialiableCount == 1)
                {
                    dgvOperationList[5, i].ReadOnly = true;
                }
                else
                {
                    dgvOperationList[5, i].ReadOnly = false;
                }
                // Transfers take the whole quantity and lock the cell. Other operations default to
                // 1, or to the full available count when scanning, and stay editable unless the
                // rule above locked them.
                if (operationType == ELRANO.Model.PrisaliaEnum.OperationType.调拨)
                {
                    if (!isScan)
                    {
                        dgvOperationList[ColumnIndexSaleCount, i].Value = simple.StockAvialiableCount;
                    }
                    else
                    {
                        dgvOperationList[ColumnIndexSaleCount, i].Value = simple.StockCount;
                    }
                    dgvOperationList[ColumnIndexSaleCount, i].ReadOnly = true;
                }
                else
                {
                    if (!isScan)
                    {
                        dgvOperationList[ColumnIndexSaleCount, i].Value = 1;
                    }
                    else
                    {
                        dgvOperationList[ColumnIndexSaleCount, i].Value = simple.StockAvialiableCount;
                    }
                }
                // Settlement starts at 0. The uniform discount assignment below recomputes it.
                dgvOperationList[ColumnIndexSumPrice, i].Value = 0;
                labelPriceSum += simple.LabelPrice;
            }
            // The count label shows the number of rows, not the sum of quantities. The label total
            // adds each item's label price once, whatever its quantity.
            lblCount.Text = operationList.Count.ToString();
            lblLabelPrice.Text = labelPriceSum.ToString();
            lblSalePrice.Text = 0.ToString();
            // Changing the box from empty to "0" raises txtStaticAccount_TextChanged. That handler
            // writes a 0 discount into every row and recomputes every settlement cell and the
            // total.
            txtStaticAccount.Text = "0";
            // Runs after the grid fill. For transfers it swaps the remark controls for the shop
            // number input.
            SetVisibleByOperationType(operationType);
            btnOperation.Text = operationType.ToString();
            this.Text = operationType.ToString();
        }

        /// <summary>
        /// Only 调拨 shows the shop controls. Every other type hides them and keeps the remark box.
        /// </summary>
        private void SetVisibleByOperationType(ELRANO.Model.PrisaliaEnum.OperationType ot)
        {
            switch (ot)
            {
                case ELRANO.Model.PrisaliaEnum.OperationType.调拨:
                    lbRemark.Visible = false;
                    tbRemark.Visible = false;
                    // Cells (4,1) and (5,1) are the ones the hidden remark label and box occupy.
                    // Adding lbShop and tbShopNumber to the panel moves them off the form surface
                    // where the designer placed them.
                    TableLayoutPanelCellPosition cp1 = new TableLayoutPanelCellPosition(4, 1);
                    TableLayoutPanelCellPosition cp11 = new TableLayoutPanelCellPosition(5, 1);
                    tableLayoutPanel1.Controls.Add(lbShop);
                    tableLayoutPanel1.SetCellPosition(lbShop, cp1);
                    tableLayoutPanel1.Controls.Add(tbShopNumber);
                    tableLayoutPanel1.SetCellPosition(tbShopNumber, cp11);
                    lbShop.Visible = true;
                    tbShopNumber.Visible = true;
                    break;
                default:
                    lbShop.Visible = false;
                    tbShopNumber.Visible = false;
                    break;
            }
        }

        #region 表格事件
        /// <summary>
        ///  改变单元格值
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Reader for the edited row's goods, used when a discount or settlement edit needs the
            // label price.
            SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne tmpGet = new SyvoVia.PrisaliaSimpleClass.ELRANOGoodsBaseToOne();

            try
            {
                if (dgvOperationList[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    // A quantity edit becomes a whole number of at least 1 and at most the
                    // available count. Example: "2.7" becomes 2, and with 1 available it becomes
                    // 1. Text that doesn't parse, or a value below 1, becomes 1.
                    if (e.ColumnIndex == ColumnIndexSaleCount)
                    {
                        float tmpSaleCount = 0;
                        if (!float.TryParse(dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value.ToString(), out tmpSaleCount))
                        {
                            dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value = 1;
                        }
                        else if ((tmpSaleCount = (int)tmpSaleCount) <= 0)
                        {
                            dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value = 1;
                        }
                        else
                        {
                            dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value = (int)tmpSaleCount;
                        }
                        int avialiableCount = int.Parse(dgvOperationList[ColumnIndexAvialiableCount, e.RowIndex].Value.ToString());
                        if (tmpSaleCount > avialiableCount)
                        {
                            dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value = avialiableCount;
                        }
                    }
                    // Discount is on a ten-point scale, where 10 means full price. Text that
                    // doesn't parse resets it to 10. In either case the settlement cell is
                    // rewritten from the discount at the end of this handler, so the product
                    // stored here is replaced.
                    if (e.ColumnIndex == ColumnIndexAccount)
                    {
                        float f = 0;
                        bool isFloat = float.TryParse(dgvOperationList[ColumnIndexAccount, e.RowIndex].Value.ToString(), out f);
                        if (isFloat)
                        {
                            int saleCount = int.Parse(dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value.ToString());
                            tmpGet.SetELRANOGoodsBase(operationList[e.RowIndex]);
                            dgvOperationList[ColumnIndexSumPrice, e.RowIndex].Value = tmpGet.LabelPrice * saleCount * f;
                        }
                        else
                        {
                            dgvOperationList[ColumnIndexAccount, e.RowIndex].Value = 10;
                        }
                    }
                    // A typed settlement is rounded to a whole number and turned back into a
                    // discount. Example: label price 200, quantity 2 and settlement 320 give 320 /
                    // 200 / 2 * 10 = 8. The recalculation at the end then yields 200 * 2 * 0.8 =
                    // 320 again.
                    if (e.ColumnIndex == ColumnIndexSumPrice)
                    {
                        float sumPrice = 0;
                        int sale = 0;
                        bool isFloat = false;
                        isFloat = float.TryParse(dgvOperationList[ColumnIndexSumPrice, e.RowIndex].Value.ToString(), out sumPrice);
                        if (isFloat)
                        {
                            sumPrice = (int)Math.Round(sumPrice, MidpointRounding.AwayFromZero);
                            sale = int.Parse(dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value.ToString());
                            tmpGet.SetELRANOGoodsBase(operationList[e.RowIndex]);
                            float discount = sumPrice / tmpGet.LabelPrice / sale * 10;
                            dgvOperationList[ColumnIndexAccount, e.RowIndex].Value = discount;

                        }
                        else
                        {
                            // Settlement text that doesn't parse sets both the settlement and the
                            // discount of this row to 0.
                            dgvOperationList[ColumnIndexSumPrice, e.RowIndex].Value = 0;
                            dgvOperationList[ColumnIndexAccount, e.RowIndex].Value = 0;
                        }
                    }
                }
                else
                {
                    // A cleared cell gets its column's default: quantity 1, discount 0, settlement
                    // 0.
                    if (e.ColumnIndex == ColumnIndexSaleCount)
                    {
                        dgvOperationList[ColumnIndexSaleCount, e.RowIndex].Value = 1;
                    }
                    if (e.ColumnIndex == ColumnIndexAccount)
                    {
                        dgvOperationList[ColumnIndexAccount, e.RowIndex].Value = 0;
                    }
                    if (e.ColumnIndex == ColumnIndexSumPrice)
                    {
                        dgvOperationList[ColumnIndexSumPrice, e.RowIndex].Value = 0;
                    }
                }
                // Every edit ends by deriving the settlement from the discount and the quantity,
                // so the discount cell decides the row's price. The footer total is then summed
                // again over all rows.
                dgvOperationList[ColumnIndexSumPrice, e.RowIndex].Value = CountSingleRowSalePrice(e.RowIndex);
                lblSalePrice.Text = CountAllRowSalePrice().ToString();
            }
            catch (Exception ex)
            {
                // Parse failures, such as a non-numeric cell read by int.Parse, end here with only
                // a message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 表格事件 鼠标触发取消单元格选择
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int selectDgvRow = -1;
                // The helper maps the click's vertical position to a row, and -1 means no row was
                // hit. The current cell is then cleared so nothing stays highlighted.
                selectDgvRow = new GetRowIndex().GetRowIndexFromDataGridView(this.dgvOperationList, e.Y);
                if (selectDgvRow == -1)
                {
                    dgvOperationList.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 表格事件 鼠标离开取消单元格选择
        /// </summary>
        private void dataGridView1_MouseLeave(object sender, EventArgs e)
        {
            dgvOperationList.CurrentCell = null;
        }
        #endregion

        #region 使用外部方法
        private void OperationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // btnOperation is disabled only after a successful submission. This branch tells the
            // subscriber the operation finished and reports OK to whoever showed the form as a
            // dialog.
            if (!this.btnOperation.Enabled)
            {
                SetObjectNull(true, true);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Closing without a completed operation passes false as the second flag.
                SetObjectNull(true, false);
            }
        }
        #endregion
        private void btnOperation_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order. Every row must have a discount or a settlement, a zero
                // price needs confirmation, and a phone number, if given, must pass ForOperation's
                // check.
                if (!TraversalAccount())
                {
                    MessageBox.Show(this, "部分商品没有输入折扣.您可以在下方输入统一折扣，然后修改单一商品的折扣", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (TraversalUnitPriceColumn())//判断输入的价格是否有0
                {
                    if (MessageBox.Show(this, "输入的单价中有价格为0的项，是否继续操作?\n点击是继续，点击否返回", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                    {
                        return;
                    }
                }
                if (tbHandlePhone.Text != "")
                {
                    if (forOperation.RegexPhoneNumber(tbHandlePhone.Text) == false)
                    {
                        MessageBox.Show(this, "请输入正确的手机号或不输入手机号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The summary shows the total quantity from the quantity column and the settlement
                // total formatted with N0, which means group separators and no decimals. Example:
                // quantities 1 and 3 with settlements 180 and 87 show 4 items and 267.
                string message = string.Format("本次共 {0} {1} 件产品，总价 {2:N0}。\n\n请确认以上信息是否正确，正确点击是，不正确或取消点击否", operationType.ToString(), TraversalSaleCountColumn(), this.CountAllRowSalePrice());
                if (MessageBox.Show(this, message, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    ELRANOResponse response=null;
                    string remark = tbRemark.Text.Trim();
                    string handleObject = tbHandleObject.Text.Trim();
                    string handlePhone = tbHandlePhone.Text.Trim();
                    // Every type except 调拨 sends the same arguments to SaleGoodsListByType with
                    // its own type value.
                    switch (operationType)
                    {
                        case ELRANO.Model.PrisaliaEnum.OperationType.出售:
                            response = Sale.SaleGoodsListByType(GetELRANOSaleUnitList(), ELRANO.Model.PrisaliaEnum.OperationType.出售, remark, handleObject, handlePhone, ShopInf.UUID);
                            break;
                        case ELRANO.Model.PrisaliaEnum.OperationType.退还:
                            response = Sale.SaleGoodsListByType(GetELRANOSaleUnitList(), ELRANO.Model.PrisaliaEnum.OperationType.退还, remark, handleObject, handlePhone, ShopInf.UUID);
                            break;
                        case ELRANO.Model.PrisaliaEnum.OperationType.调拨:
                            int tmpShopNumber = 0;
                            // A transfer target is required and must pass ValidateShopNumber. It
                            // must also be on the same side of 100100 as this shop's own number.
                            if (tbShopNumber.Text.Trim() == "")
                            {
                                MessageBox.Show(this, "请选择或输入店铺编号,该编号由六位数字组成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            MyValidate mv = new MyValidate();
                            bool ini = mv.ValidateShopNumber(tbShopNumber.Text.Trim());
                            if (ini == false)
                            {
                                MessageBox.Show(this, "店铺号只能是数字", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            tmpShopNumber = int.Parse(tbShopNumber.Text.Trim());
                            // Example: a shop numbered 100205 cannot send to 100050, and a shop
                            // numbered 100050 cannot send to 100205. Both numbers must be at most
                            // 100100, or both above it.
                            if (ShopInf.AccountInfo.ShopNumber > 100100 && tmpShopNumber <= 100100)
                            {
                                MessageBox.Show(this, "该店铺号不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (ShopInf.AccountInfo.ShopNumber <= 100100 && tmpShopNumber > 100100)
                            {
                                MessageBox.Show(this, "非正式账号不能调拨给正式账号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            SyvoVia.PrisaliaControls.ValidateForm vf = new SyvoVia.PrisaliaControls.ValidateForm();
                            // Transfers need this extra dialog to return OK. Cancelling returns
                            // without sending anything. The closed dialog is disposed.
                            using (vf)
                            if (vf.ShowDialog() == DialogResult.OK)
                            {
                                List<string> sl = new List<string>();
                                for (int i = operationList.Count, j = 0; j < i; j++)
                                {
                                    sl.Add(operationList[j].GetID());
                                }
                                // Transfers use a separate service call that also carries the
                                // target shop number and the goods model type.
                                response = Sale.TransferGoodsList(GetELRANOSaleUnitList(), remark, handleObject, handlePhone, tmpShopNumber, ELRANO.Model.Request.enumModelType.ELRANOGoods, ShopInf.UUID);
                            }
                            else return;
                            break;

                        case ELRANO.Model.PrisaliaEnum.OperationType.借出:
                            response = Sale.SaleGoodsListByType(GetELRANOSaleUnitList(), ELRANO.Model.PrisaliaEnum.OperationType.借出, remark, handleObject, handlePhone, ShopInf.UUID);
                            break;
                        case ELRANO.Model.PrisaliaEnum.OperationType.退货:
                            response = Sale.SaleGoodsListByType(GetELRANOSaleUnitList(), ELRANO.Model.PrisaliaEnum.OperationType.退货, remark, handleObject, handlePhone, ShopInf.UUID);
                            break;
                    }
                    // Each listed case assigns response before reaching this point. A cancelled
                    // transfer or a failed check has already returned.
                    if (response.Success)
                    {
                        // On success the service's Message holds the order number, which is kept
                        // for printing.
                        orderNum = response.Message;
                        MessageBox.Show(this, operationType.ToString() + "成功,订单号为:" + response.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Disabling the button blocks a second submission, and FormClosing checks
                        // it as the success signal. Printing is offered for every type except 借出.
                        btnOperation.Enabled = false;
                        if (operationType == ELRANO.Model.PrisaliaEnum.OperationType.借出)
                        {
                            btnPrint.Enabled = false;
                        }
                        else
                        {
                            btnPrint.Enabled = true;
                        }
                    }
                    else
                    {
                        // A login timeout goes to the OnResponse handler when one is attached,
                        // instead of showing the failure.
                        if (response.ErrorCode == ELRANO.Model.Response.enumErrorCode.登陆超时 && onResponse != null)
                        {
                            onResponse(response);
                        }
                        else
                        {
                            MessageBox.Show(this,
                                operationType.ToString() + "失败" + "\n" + "失败原因:" + response.Message,
                                "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region 私有方法
        /// <summary>
        /// Builds one request unit per row from the grid. UnitPrice takes the row's settlement
        /// total from the settlement column, not a per-item price. int.Parse needs whole numbers in
        /// those cells, and CountSingleRowSalePrice writes only integers there.
        /// </summary>
        private List<ELRANO.Model.ELRANOModelView.ELRANOSaleUnit> GetELRANOSaleUnitList()
        {
            List<ELRANO.Model.ELRANOModelView.ELRANOSaleUnit> list = new List<ELRANO.Model.ELRANOModelView.ELRANOSaleUnit>();
            ELRANO.Model.ELRANOModelView.ELRANOSaleUnit hsu=null;
            for (int i = 0; i < operationList.Count; i++)
            {
                hsu = new ELRANO.Model.ELRANOModelView.ELRANOSaleUnit();
                hsu.GoodsID = operationList[i].GetID();
                hsu.UnitCount = int.Parse(this.dgvOperationList[ColumnIndexSaleCount, i].Value.ToString());
                hsu.UnitPrice = int.Parse(this.dgvOperationList[ColumnIndexSumPrice, i].Value.ToString());
                list.Add(hsu);
            }
            return list;
        }


        /// <summary>
        /// 计算当前dgvOperationList表格的合计
        /// </summary>
        private float CountAllRowSalePrice()
        {
            // Every settlement cell must hold a number. Load sets each to 0 and later edits write
            // integers, and a null cell would throw here.
            float sum = 0.0f;
            for (int i = 0; i < dgvOperationList.Rows.Count; i++)
            {
                sum += float.Parse(dgvOperationList[ColumnIndexSumPrice, i].Value.ToString());
            }
            return sum;
        }

        /// <summary>
        /// Settlement is label price × quantity × discount / 10, rounded half away from zero to a
        /// whole number. Example: label 99, quantity 1 and discount 8.8 give 87.12, stored as 87.
        /// Label 120, quantity 2 and discount 7.5 give 180. Any failure, such as an empty discount
        /// cell, is written to the console and yields 0.
        /// </summary>
        private int CountSingleRowSalePrice(int rowIndex)
        {
            try
            {
                float discount = float.Parse(this.dgvOperationList[ColumnIndexAccount, rowIndex].Value.ToString());
                discount = discount / 10;
                int saleCount = int.Parse(this.dgvOperationList[ColumnIndexSaleCount, rowIndex].Value.ToString());
                float sumPrice = (int)operationList[rowIndex].GetPropertyValue("LabelPrice") * saleCount * discount;
                sumPrice = (int)Math.Round(sumPrice, MidpointRounding.AwayFromZero);
                return (int)sumPrice;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return 0;
            }
        }



        /// <summary>
        /// 检查是否有0元的物品
        /// </summary>
        private bool TraversalUnitPriceColumn()
        {
            // Returns true at the first row whose price column holds 0. Load copied the label
            // price into that column, and the cell is read-only.
            int rowsCount = dgvOperationList.Rows.Count;
            float money = 0;
            for (int i = 0; i < rowsCount; i++)
            {
                money = float.Parse(dgvOperationList[ColumnIndexUnitPrice, i].Value.ToString());
                if (money == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 遍历出库数列
        /// </summary>
        /// <returns>操作总数量</returns>
        private int TraversalSaleCountColumn()
        {
            // Total units across rows, for example quantities 1, 3 and 2 give 6. Only the
            // confirmation message uses it.
            int sum = 0;
            for (int i = 0, j = dgvOperationList.Rows.Count; i < j; i++)
            {
                sum += int.Parse(dgvOperationList[ColumnIndexSaleCount, i].Value.ToString());
            }
            return sum;
        }


        /// <summary>
        /// A row counts as incomplete only when both its discount and its settlement are null.
        /// Having either one set is enough.
        /// </summary>
        private bool TraversalAccount()
        {
            bool iscomplete = true;
            int tmpRowsCount = operationList.Count;
            for (int i = 0; i < tmpRowsCount; i++)
            {
                if (this.dgvOperationList[ColumnIndexAccount, i].Value == null && this.dgvOperationList[ColumnIndexSumPrice, i].Value == null)
                {
                    iscomplete = false;
                    break;
                }
            }
            return iscomplete;
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print data is rebuilt from the grid when the button is clicked, so it reflects
                // the cells as they are at that moment. The item count passed is the row count
                // shown in lblCount.
                bool isPrint = false;
                RenriVik.BLL.CreateDGV tmpcreate = new RenriVik.BLL.CreateDGV();
                DataGridView tmpdgv = tmpcreate.Create(CreateELRANOGoodsForPrintList());
                isPrint = forOperation.Print(operationType.ToString(),
                                               tmpdgv,
                                               this.orderNum,
                                               int.Parse(lblCount.Text),
                                               float.Parse(lblSalePrice.Text),
                                               tbHandleObject.Text,
                                               tbRemark.Text);
                // A false result from Print is reported as a printer problem.
                if (!isPrint)
                {
                    MessageBox.Show(this, "默认打印机无法使用，请检测打印机设置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(this, "已向打印机发送打印指令", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// One print entry per row, combining the goods item with its label price, discount,
        /// settlement and quantity as they stand in the grid.
        /// </summary>
        private List<ELRANOGoodsForPrint> CreateELRANOGoodsForPrintList()
        {
            List<ELRANOGoodsForPrint> list = new List<ELRANOGoodsForPrint>();
            int tmpCount = this.operationList.Count;
            ELRANOGoodsForPrint tmpPrint = null;
            int tmpLabelPrice = 0;
            float tmpDiscount = 0.0f;
            float tmpSumPrice = 0.0f;
            int tmpSaleCount = 0;
            for (int i = 0; i < tmpCount; i++)
            {
                tmpLabelPrice = (int)operationList[i].GetPropertyValue("LabelPrice");
                tmpDiscount = float.Parse(this.dgvOperationList[ColumnIndexAccount, i].Value.ToString());
                tmpSumPrice = float.Parse(this.dgvOperationList[ColumnIndexSumPrice, i].Value.ToString());
                tmpSaleCount = int.Parse(this.dgvOperationList[ColumnIndexSaleCount, i].Value.ToString());
                tmpPrint = new ELRANOGoodsForPrint(operationList[i], tmpLabelPrice, tmpDiscount, tmpSumPrice, tmpSaleCount);
                list.Add(tmpPrint);
            }
            return list;
        }


        /// <summary>
        /// The custom accessors keep at most one handler. Adding replaces the previous one, and
        /// removing clears it whatever handler is passed.
        /// </summary>
        public event Action<ELRANOResponse> OnResponse
        {
            add
            {
                onResponse = value;
            }
            remove
            {
                onResponse = null;
            }
        }

        /// <summary>
        /// Applies the uniform discount to every row, then recomputes each settlement and the
        /// total. A negative number is ignored and leaves the rows unchanged. Example: entering 9
        /// sets every discount to 9, so a 200 label price with quantity 1 settles at 180.
        /// </summary>
        private void txtStaticAccount_TextChanged(object sender, EventArgs e)
        {
            float temp = 0;
            if (float.TryParse(txtStaticAccount.Text.Trim(), out temp))
            {
                int tmpRowsCount = operationList.Count;
                if (temp >= 0)
                {
                    for (int i = 0; i < tmpRowsCount; i++)
                    {
                        dgvOperationList[ColumnIndexAccount, i].Value = temp;
                        dgvOperationList[ColumnIndexSumPrice, i].Value = CountSingleRowSalePrice(i);
                    }
                    lblSalePrice.Text = CountAllRowSalePrice().ToString();
                }
            }
            else
            {
                // Text that isn't a number, such as a lone "-" or letters, is cleared, and the
                // rows keep their current values.
                this.txtStaticAccount.Text = "";
            }
        }

    }
}
