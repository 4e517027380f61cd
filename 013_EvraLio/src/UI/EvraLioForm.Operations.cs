/*
 * Event handlers and helpers for the goods pages of this form. One handler filters the
 * joined-goods list by image count: it fetches each item from the web API, checks that it converts
 * with SuningHelper, and adds it to the selection when enough image entries start with "p". Other
 * handlers rebuild the operation menu, re-run queries, or set the paging direction before starting
 * the order thread. ECUpdateGoodsInfo and ECProcGoods each open a modal OperationForm over the
 * selected goods, and BuildOperationMenu supplies the operation names that ECProcGoods later
 * parses.
 */
using EC.SDK.Model;
using EC.SDK.Suning;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using ELRANO.Model.Request;
using ELRANO.Model.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RaldaRa;
using PriviTra;

namespace EvraLio.UI
{
	public partial class EvraLioForm : Form
	{
		private void chbCheckImgCount_CheckedChanged(object sender, EventArgs e)
		{
			// The filter runs only when the box is being checked, and never for the 京东 platform.
			if (this.chbCheckImgCount.Checked == false || this.platformControltpJoin.PlatForm == ECType.京东)
			{
				return;
			}
			List<ELRANOGoodsBase> souce = this.productViewsControlTpJoin.DataSouce;
			List<ELRANOGoodsBase> selectedList = this.productViewsControlTpJoin.SelectedList;
			int num = this.tbImgCountMin.GetIntValue();
			// A value read as zero or negative falls back to a minimum of 4, which is also written
			// back to the text box.
			if (num <= 0)
			{
				num = 4;
				this.tbImgCountMin.Text = "4";
			}
			int num2 = 0;
			CreatParameters pars = new CreatParameters();
			
			for (int i = 0; i < souce.Count; i++)
			{
				// Every item in the whole data source, not just the selection, costs one separate
				// request. The handler waits on each call in turn.
				ELRANOSingleGoodsResponse singleGoods = PrisaliaWebAPI.Sale.GetSingleGoods(souce[i].GetID(), enumModelType.ELRANOGoods, ShopInf.AccountInfo.UUID);
				if (singleGoods.Success)
				{
					// The same pars instance is passed by ref on every iteration. Only items that
					// convert with ECError.Success go on to the image check.
					ECError eCError = SuningHelper.ECGoodsConvert(singleGoods.GetGoodsByType(enumModelType.ELRANOGoods) as ELRANOGoods, ref pars);
					Console.WriteLine("ID:{0},{1}", souce[i].GetID(), eCError);
					if (eCError == ECError.Success)
					{
						num2 = 0;
						string img = souce[i].GetImgs();
						string[] array = img.Split(new char[]
						{
							','
						});
						// Example: "p1.jpg,p2.jpg,x.jpg" splits into three entries, and two of
						// them start with "p". With a minimum of 4 the item is not added.
						num2 = array.Count((string s) => s.StartsWith("p"));
						if (num2 >= num)
						{
							this.productViewsControlTpJoin.AddProduct(souce[i]);
						}
					}
				}
			}
			// The grid's source is cleared and then rebound so that it shows the items just added
			// to SelectedList.
			this.SetDataSouceNull(this.dgvSeletedtpJoin);
			this.SetDataSource(this.productViewsControlTpJoin.SelectedList);
		}

		private void rbHasDeleted_CheckedChanged(object sender, EventArgs e)
		{
			bool ifDeleted = this.rbHasDeleted.Checked;
			// When rbHasDeleted is checked, BuildOperationMenu ignores this type.
			ECProcType type = this.rbOnTheShelf.Checked ? ECProcType.上架 : ECProcType.下架;
			List<string> items = this.BuildOperationMenu(type, ifDeleted);
			this.cbbOperationItemsTpManage.Items.Clear();
			this.cbbOperationItemsTpManage.Items.AddRange(items.ToArray());
			if (this.cbbOperationItemsTpManage.Items.Count > 0)
			{
				this.cbbOperationItemsTpManage.SelectedIndex = 0;
			}
			// Calling the query handler with null arguments reloads the list with the new menu in
			// place.
			this.btnQueryTpManage_Click(null, null);
		}

		private void ECUpdateGoodsInfo()
		{
			if (this.dgvtpManage.Rows.Count == 0)
			{
				return;
			}
			int count = this.productViewsControltpManage.SelectedList.Count;
			List<ELRANOGoodsBase> selectedList = this.productViewsControltpManage.SelectedList;
			List<ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
			for (int i = 0; i < count; i++)
			{
				ELRANOSingleGoodsResponse singleELRANOGoods = this.forTpManage.queryELRANOGoods.GetSingleELRANOGoods(selectedList[i].GetID(), selectedList[i].ModelType());
				if (!singleELRANOGoods.Success)
				{
					// A login timeout is handed to onResponse. Any other failure shows its
					// message. Either way the whole batch stops and no form opens.
					if (singleELRANOGoods.ErrorCode == enumErrorCode.登陆超时)
					{
						this.onResponse(singleELRANOGoods);
						return;
					}
					MessageBox.Show(this, "非常抱歉，" + singleELRANOGoods.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else
				{
					list.Add(singleELRANOGoods.GetGoodsByType(selectedList[i].ModelType()));
				}
			}
			this.operationForm = new OperationForm();
			this.operationForm.ectype = this.manageECControl1.GetSelectedECType;
			this.operationForm.OperationFormOpType = OperationFormOpType.OpModifyGoods;
			this.operationForm.operationList = selectedList.ToList<ELRANOGoodsBase>();
			this.operationForm.uploadSuccesfully_Event += this.operationForm_uploadSuccesfully_Event_tpManager;
			this.operationForm.operationList = list;
			// ShowDialog blocks until the user closes the form, so disposing it straight after is
			// safe to do here.
			this.operationForm.ShowDialog();
			this.operationForm.Dispose();
		}

		private void ECProcGoods()
		{
			if (this.dgvtpManage.Rows.Count == 0)
			{
				return;
			}
			int count = this.productViewsControltpManage.SelectedList.Count;
			List<ELRANOGoodsBase> selectedList = this.productViewsControltpManage.SelectedList;
			List<ELRANOGoodsBase> list = new List<ELRANOGoodsBase>();
			this.operationForm = new OperationForm();
			this.operationForm.ectype = this.manageECControl1.GetSelectedECType;
			// The selected text must be an ECProcType name; Enum.Parse throws ArgumentException
			// for the literal labels BuildOperationMenu adds.
			this.operationForm.ECProcType = (ECProcType)Enum.Parse(typeof(ECProcType), this.cbbOperationItemsTpManage.Text);
			this.operationForm.OperationFormOpType = OperationFormOpType.OpECGoodsProc;
			this.operationForm.operationList = selectedList.ToList<ELRANOGoodsBase>();
			this.operationForm.ShowDialog();
			this.operationForm.Dispose();
		}

		/// <summary>
		/// Example: 下架 without the deleted flag returns 修改信息, 上架, 删除商品. With the deleted flag it
		/// returns 修改信息, 重新上传, 恢复商品, 清除商品.
		/// </summary>
		private List<string> BuildOperationMenu(ECProcType type, bool ifDeleted)
		{
			string restoreItem = ECProcType.恢复商品.ToString();
			string onShelfItem = ECProcType.上架.ToString();
			string offShelfItem = ECProcType.下架.ToString();
			string deleteItem = ECProcType.删除商品.ToString();
			List<string> list = new List<string>();
			list.Add("修改信息");
			if (ifDeleted)
			{
				list.Add("重新上传");
				list.Add(restoreItem);
				list.Add("清除商品");
				return list;
			}
			switch (type)
			{
			case ECProcType.上架:
				list.Add(offShelfItem);
				break;
			case ECProcType.下架:
				list.Add(onShelfItem);
				list.Add(deleteItem);
				break;
			}
			return list;
		}

		private void btnPreviousPagetpReturnGoods_Click(object sender, EventArgs e)
		{
			// The direction flag must be set before the thread starts, because
			// NewThreadStart_tpOrder runs after it and reads it.
			this.isPrevious_tpOrder = true;
			this.NewThreadStart_tpOrder();
		}

		private void btnNextPagetpReturnGoods_Click(object sender, EventArgs e)
		{
			this.isPrevious_tpOrder = false;
			this.NewThreadStart_tpOrder();
		}

		private void chbJustFromApply_CheckedChanged(object sender, EventArgs e)
		{
			this.btnSearchTpJoin_Click(null, null);
		}

		private void cbbShopListtpManage_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.btnQueryTpManage_Click(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
